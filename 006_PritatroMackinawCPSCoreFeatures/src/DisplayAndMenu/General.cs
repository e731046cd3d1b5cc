/*
 * Models the General display-and-menu feature section as nineteen typed field objects: six
 * AcpSimpleRangeField, nine AcpListField, two AcpField<bool> and two AcpRangeField<int, string>.
 * Each field is reached through a fixed family of pass-through properties for value, UI text,
 * range, state flags, label, hidden flags and diff status. Init() builds every field and then sets
 * the section's name, Id 10020, label and transfer order. Init(List<string>) rebuilds only the
 * named fields during a drop operation. Once the fields exist, SetConstraints attaches rules from
 * DisplayAndMenuConstraints. SetupDependencies then links the two scroll-rate fields to each
 * other, and links a dual-radio field in feature 2045 to
 * RadErgoWideStealthSaveDayNightMode_A36492.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Marked serializable, and paired with the protected SerializationInfo constructor for
    /// formatter-based serialization. Every field section below follows the same shape: a Value
    /// accessor, an accessor for the field object itself, a UI value, range accessors for range
    /// fields, four public state flags, an internal label, two internal hidden flags and a diff
    /// flag. Each one forwards straight to the private field with no checks, clamping or conversion
    /// of its own.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        /// <summary>
        /// Backing field for the channel text size. Unlike the other backing fields, it is declared
        /// here and not at the end of its section. Init() assigns it with initial value 14.
        /// Init(List&lt;string&gt;) replaces it with a new object when its key string is listed.
        /// </summary>
        private AcpSimpleRangeField dispMenuGeneralChannelTextSize_A7663;
        /// <summary>
        /// Live constructor. The parent node goes to the base class first, and then every field is
        /// built through Init(). A newly constructed General therefore already holds all nineteen
        /// field objects with their initial values before any caller can reach its properties.
        /// </summary>
        public General(FeatureNode parent) : base(parent)
        {
            // Runs after base(parent) has completed, so anything the base constructor sets is
            // already in place when each new field receives this section as its owner argument.
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor. It only forwards info and context to the base. It does not
        /// call Init, so none of the field construction and none of the section name, Id and order
        /// stamping in Init happen on this path.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region Access diffs

        /// <summary>
        /// This function returns whether this feature is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool HasDiffs
        {
            // Returns the section-level flag held by the base class. This differs from the
            // per-field HasDiffs properties further down, which each read _HasDiffs from a single
            // field object.
            get { return base._HasDiffs; }
        }

        #endregion

        /// <summary>
        /// Typed value of the channel text size, read and written straight through the field
        /// object. Nothing in this class clamps, steps or validates the number, so whatever the
        /// field does with an out-of-range value is the only handling it gets.
        /// </summary>
        public int DispMenuGeneralChannelTextSize_A7663Value
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Value; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Value = value; }
        }

        /// <summary>
        /// Returns the field object itself, for code that needs the whole field, such as
        /// AddDependentObject or assigning rule members. A reference taken here keeps pointing at
        /// the old object if Init(List&lt;string&gt;) later rebuilds this field.
        /// </summary>
        public AcpSimpleRangeField DispMenuGeneralChannelTextSize_A7663
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663; }
        }

        /// <summary>
        /// String form of the value. The conversion between this UIValue and the int Value happens
        /// inside the field object, not in this class.
        /// </summary>
        public string DispMenuGeneralChannelTextSize_A7663_UIValue
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.UIValue; }
            set { this.dispMenuGeneralChannelTextSize_A7663.UIValue = value; }
        }

        /// <summary>
        /// Min, Max and Step are internal, so only code in this assembly can read or change the
        /// bounds. Step maps to the field's StepSize property, not to a member named Step.
        /// </summary>
        internal int DispMenuGeneralChannelTextSize_A7663Min
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Min; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Min = value; }
        }

        /// <summary>
        /// Sets and gets the field's Max directly. Changing it alters the live field object that
        /// Init created, and Init(List&lt;string&gt;) discards any such change when it builds a
        /// replacement object.
        /// </summary>
        internal int DispMenuGeneralChannelTextSize_A7663Max
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Max; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Max = value; }
        }

        /// <summary>
        /// Pass-through to StepSize. The same three range accessors appear for every
        /// AcpSimpleRangeField and AcpRangeField&lt;int, string&gt; section in this class, but not
        /// for list or boolean fields.
        /// </summary>
        internal int DispMenuGeneralChannelTextSize_A7663Step
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.StepSize; }
            set { this.dispMenuGeneralChannelTextSize_A7663.StepSize = value; }
        }

        /// <summary>
        /// Stored Applicable flag of the field. SetConstraints assigns IsApplicable and IsValid
        /// rule members on some fields. Those are separate members from the Applicable and Valid
        /// flags forwarded by these properties.
        /// </summary>
        public bool DispMenuGeneralChannelTextSize_A7663_Applicable
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Applicable; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Applicable = value; }
        }

        /// <summary>
        /// Valid, Visible and Editable are plain get/set pass-throughs with no logic here. Any link
        /// between them, such as a field hidden because it is not applicable, is left to the field
        /// object or to other code.
        /// </summary>
        public bool DispMenuGeneralChannelTextSize_A7663_Valid
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Valid; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Valid = value; }
        }

        public bool DispMenuGeneralChannelTextSize_A7663_Visible
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Visible; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Visible = value; }
        }

        public bool DispMenuGeneralChannelTextSize_A7663_Editable
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.Editable; }
            set { this.dispMenuGeneralChannelTextSize_A7663.Editable = value; }
        }

        /// <summary>
        /// Read-only label taken from the field's UIName. The only label input this class supplies
        /// is the AcgResources entry passed to the field constructor in Init, so the label changes
        /// only when the field object is rebuilt.
        /// </summary>
        internal string DispMenuGeneralChannelTextSize_A7663_UILabel
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.UIName; }
        }

        /// <summary>
        /// Two separate hidden flags, static and dynamic, are kept per field and exposed only
        /// internally. Nothing in this class assigns either one, so their values come from the
        /// field's own defaults or from other code in the assembly.
        /// </summary>
        internal bool DispMenuGeneralChannelTextSize_A7663_HiddenStatic
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.HiddenStatic; }
            set { this.dispMenuGeneralChannelTextSize_A7663.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralChannelTextSize_A7663_HiddenDynamic
        {
            get { return this.dispMenuGeneralChannelTextSize_A7663.HiddenDynamic; }
            set { this.dispMenuGeneralChannelTextSize_A7663.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralChannelTextSize_A7663_HasDiffs
        {
            // Reads _HasDiffs from this one field object. It is the per-field counterpart of the
            // section-level HasDiffs, which reads the base class flag.
            get { return this.dispMenuGeneralChannelTextSize_A7663._HasDiffs; }
        } 


        /***************************DispMenuGeneralZoneTextSize_A8167 Private Section Begin******************/       
        public int DispMenuGeneralZoneTextSize_A8167Value
        {
            // Zone text size uses the same AcpSimpleRangeField pass-throughs as the channel text
            // size. Init gives it initial value 14 with trailing arguments 0 and 14, while the
            // channel text size gets 1 and 14, so the two constructor calls differ only in that
            // second-to-last number.
            get { return this.dispMenuGeneralZoneTextSize_A8167.Value; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Value = value; }
        }

        /// <summary>
        /// Exposes the zone text size field object. Init sets its transfer order to 6 and its user
        /// view to AdvancedMode, matching the channel text size except for the order number 4.
        /// </summary>
        public AcpSimpleRangeField DispMenuGeneralZoneTextSize_A8167
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167; }
        }

        public string DispMenuGeneralZoneTextSize_A8167_UIValue
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.UIValue; }
            set { this.dispMenuGeneralZoneTextSize_A8167.UIValue = value; }
        }

        internal int DispMenuGeneralZoneTextSize_A8167Min
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.Min; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Min = value; }
        }

        internal int DispMenuGeneralZoneTextSize_A8167Max
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.Max; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Max = value; }
        }

        internal int DispMenuGeneralZoneTextSize_A8167Step
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.StepSize; }
            set { this.dispMenuGeneralZoneTextSize_A8167.StepSize = value; }
        }

        public bool DispMenuGeneralZoneTextSize_A8167_Applicable
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.Applicable; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Applicable = value; }
        }

        public bool DispMenuGeneralZoneTextSize_A8167_Valid
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.Valid; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Valid = value; }
        }

        public bool DispMenuGeneralZoneTextSize_A8167_Visible
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.Visible; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Visible = value; }
        }

        public bool DispMenuGeneralZoneTextSize_A8167_Editable
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.Editable; }
            set { this.dispMenuGeneralZoneTextSize_A8167.Editable = value; }
        }

        internal string DispMenuGeneralZoneTextSize_A8167_UILabel
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.UIName; }
        }

        internal bool DispMenuGeneralZoneTextSize_A8167_HiddenStatic
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.HiddenStatic; }
            set { this.dispMenuGeneralZoneTextSize_A8167.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralZoneTextSize_A8167_HiddenDynamic
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167.HiddenDynamic; }
            set { this.dispMenuGeneralZoneTextSize_A8167.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralZoneTextSize_A8167_HasDiffs
        {
            get { return this.dispMenuGeneralZoneTextSize_A8167._HasDiffs; }
        } 

        /// <summary>
        /// Declared at the end of its section, like every backing field after the first. Init
        /// assigns it, and Init(List&lt;string&gt;) may replace it when
        /// "DispMenuGeneralZoneTextSize_A8167" is in the producer list.
        /// </summary>
        private AcpSimpleRangeField dispMenuGeneralZoneTextSize_A8167;
        /***************************DispMenuGeneralZoneTextSize_A8167 Private Section End******************/


        /***************************DispMenuGeneralImbalancedCoverageIndicator_A8240 Private Section Begin******************/       
        public int DispMenuGeneralImbalancedCoverageIndicator_A8240Value
        {
            // First list field. Value is an int and UIValue a string, both read from the
            // AcpListField. The allowed strings come from
            // LOVs.DispMenuGeneralImbalancedCoverageIndicator_A8240LovStrs, passed in Init.
            // Translating between the int and that list is done by the field object.
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Value; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Value = value; }
        }

        public string DispMenuGeneralImbalancedCoverageIndicator_A8240_UIValue
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.UIValue; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.UIValue = value; }
        }

        /// <summary>
        /// List fields have no Min, Max or Step accessors, unlike the range fields. The field
        /// object returned here is the only way to reach any other list behaviour from outside.
        /// </summary>
        public AcpListField DispMenuGeneralImbalancedCoverageIndicator_A8240
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240; }
        }

        public bool DispMenuGeneralImbalancedCoverageIndicator_A8240_Applicable
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Applicable; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Applicable = value; }
        }

        public bool DispMenuGeneralImbalancedCoverageIndicator_A8240_Valid
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Valid; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Valid = value; }
        }

        public bool DispMenuGeneralImbalancedCoverageIndicator_A8240_Visible
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Visible; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Visible = value; }
        }

        public bool DispMenuGeneralImbalancedCoverageIndicator_A8240_Editable
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Editable; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.Editable = value; }
        }

        internal string DispMenuGeneralImbalancedCoverageIndicator_A8240_UILabel
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.UIName; }
        }

        internal bool DispMenuGeneralImbalancedCoverageIndicator_A8240_HiddenStatic
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.HiddenStatic; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralImbalancedCoverageIndicator_A8240_HiddenDynamic
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240.HiddenDynamic; }
            set { this.dispMenuGeneralImbalancedCoverageIndicator_A8240.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralImbalancedCoverageIndicator_A8240_HasDiffs
        {
            get { return this.dispMenuGeneralImbalancedCoverageIndicator_A8240._HasDiffs; }
        } 

        /// <summary>
        /// Created in Init with initial value 0, AdvancedMode and transfer order 23, just after the
        /// site trunking indicator's 22.
        /// </summary>
        private AcpListField dispMenuGeneralImbalancedCoverageIndicator_A8240;
        /***************************DispMenuGeneralImbalancedCoverageIndicator_A8240 Private Section End******************/


        /***************************DispMenuGeneralOutofRangeIndicator_A8678 Private Section Begin******************/       
        public int DispMenuGeneralOutofRangeIndicator_A8678Value
        {
            // Init starts this list field at 3. Among the nine list fields, only this one and the
            // site trunking indicator (initial 2) start at a value other than 0.
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.Value; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.Value = value; }
        }

        public string DispMenuGeneralOutofRangeIndicator_A8678_UIValue
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.UIValue; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.UIValue = value; }
        }

        /// <summary>
        /// Returns the out-of-range indicator object, which is built with transfer order 25 and
        /// AdvancedMode in both Init overloads. The two overloads pass identical arguments for it.
        /// </summary>
        public AcpListField DispMenuGeneralOutofRangeIndicator_A8678
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678; }
        }

        public bool DispMenuGeneralOutofRangeIndicator_A8678_Applicable
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.Applicable; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.Applicable = value; }
        }

        public bool DispMenuGeneralOutofRangeIndicator_A8678_Valid
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.Valid; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.Valid = value; }
        }

        public bool DispMenuGeneralOutofRangeIndicator_A8678_Visible
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.Visible; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.Visible = value; }
        }

        public bool DispMenuGeneralOutofRangeIndicator_A8678_Editable
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.Editable; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.Editable = value; }
        }

        internal string DispMenuGeneralOutofRangeIndicator_A8678_UILabel
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.UIName; }
        }

        internal bool DispMenuGeneralOutofRangeIndicator_A8678_HiddenStatic
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.HiddenStatic; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralOutofRangeIndicator_A8678_HiddenDynamic
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678.HiddenDynamic; }
            set { this.dispMenuGeneralOutofRangeIndicator_A8678.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralOutofRangeIndicator_A8678_HasDiffs
        {
            get { return this.dispMenuGeneralOutofRangeIndicator_A8678._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field. Its allowed strings come from
        /// LOVs.DispMenuGeneralOutofRangeIndicator_A8678LovStrs. The key string used in both Init
        /// overloads is "DispMenuGeneralOutofRangeIndicator_A8678", with a lowercase "of".
        /// </summary>
        private AcpListField dispMenuGeneralOutofRangeIndicator_A8678;
        /***************************DispMenuGeneralOutofRangeIndicator_A8678 Private Section End******************/


        /***************************DispMenuGeneralOutOfRangeHoldOffTimer Private Section Begin******************/       
        public int DispMenuGeneralOutOfRangeHoldOffTimerValue
        {
            // Typed value of the hold-off timer. The key string given to its constructor and
            // tested in Init(List<string>) is "DispMenuGeneralOutOfRangeHoldOffTimer". Renaming
            // one without the other stops the selective rebuild from finding this field.
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Value; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Value = value; }
        }

        /// <summary>
        /// Exposes the hold-off timer field object. It is a BeginnerMode range field with transfer
        /// order 26, placed just before the early-detection flag's 27.
        /// </summary>
        public AcpSimpleRangeField DispMenuGeneralOutOfRangeHoldOffTimer
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer; }
        }

        public string DispMenuGeneralOutOfRangeHoldOffTimer_UIValue
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.UIValue; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.UIValue = value; }
        }

        /// <summary>
        /// Reads and writes Min of the hold-off timer. In Init the constructor receives the numbers
        /// 0 and 120 after the label, with initial value 0.
        /// </summary>
        internal int DispMenuGeneralOutOfRangeHoldOffTimerMin
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Min; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Min = value; }
        }

        internal int DispMenuGeneralOutOfRangeHoldOffTimerMax
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Max; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Max = value; }
        }

        internal int DispMenuGeneralOutOfRangeHoldOffTimerStep
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.StepSize; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.StepSize = value; }
        }

        public bool DispMenuGeneralOutOfRangeHoldOffTimer_Applicable
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Applicable; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Applicable = value; }
        }

        public bool DispMenuGeneralOutOfRangeHoldOffTimer_Valid
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Valid; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Valid = value; }
        }

        public bool DispMenuGeneralOutOfRangeHoldOffTimer_Visible
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Visible; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Visible = value; }
        }

        public bool DispMenuGeneralOutOfRangeHoldOffTimer_Editable
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.Editable; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.Editable = value; }
        }

        internal string DispMenuGeneralOutOfRangeHoldOffTimer_UILabel
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.UIName; }
        }

        internal bool DispMenuGeneralOutOfRangeHoldOffTimer_HiddenStatic
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.HiddenStatic; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralOutOfRangeHoldOffTimer_HiddenDynamic
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer.HiddenDynamic; }
            set { this.dispMenuGeneralOutOfRangeHoldOffTimer.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralOutOfRangeHoldOffTimer_HasDiffs
        {
            get { return this.dispMenuGeneralOutOfRangeHoldOffTimer._HasDiffs; }
        } 

        /// <summary>
        /// Initial value 0 with trailing 0 and 120. It is the only range field whose rebuild in
        /// Init(List&lt;string&gt;) passes the same trailing numbers as Init(). It is also the one
        /// range field for which neither overload sets ShowHexValue.
        /// </summary>
        private AcpSimpleRangeField dispMenuGeneralOutOfRangeHoldOffTimer;
        /***************************DispMenuGeneralOutOfRangeHoldOffTimer Private Section End******************/


        /***************************DispMenuGeneralSearchingSiteIndicator Private Section Begin******************/       
        public int DispMenuGeneralSearchingSiteIndicatorValue
        {
            // Typed value of the searching-site indicator, a BeginnerMode list field starting at 0
            // with transfer order 28. It has no suffix in its key string, so both Init overloads
            // match it by the plain name.
            get { return this.dispMenuGeneralSearchingSiteIndicator.Value; }
            set { this.dispMenuGeneralSearchingSiteIndicator.Value = value; }
        }

        public string DispMenuGeneralSearchingSiteIndicator_UIValue
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.UIValue; }
            set { this.dispMenuGeneralSearchingSiteIndicator.UIValue = value; }
        }

        /// <summary>
        /// Returns the searching-site list field built from
        /// LOVs.DispMenuGeneralSearchingSiteIndicatorLovStrs.
        /// </summary>
        public AcpListField DispMenuGeneralSearchingSiteIndicator
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator; }
        }

        public bool DispMenuGeneralSearchingSiteIndicator_Applicable
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.Applicable; }
            set { this.dispMenuGeneralSearchingSiteIndicator.Applicable = value; }
        }

        public bool DispMenuGeneralSearchingSiteIndicator_Valid
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.Valid; }
            set { this.dispMenuGeneralSearchingSiteIndicator.Valid = value; }
        }

        public bool DispMenuGeneralSearchingSiteIndicator_Visible
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.Visible; }
            set { this.dispMenuGeneralSearchingSiteIndicator.Visible = value; }
        }

        public bool DispMenuGeneralSearchingSiteIndicator_Editable
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.Editable; }
            set { this.dispMenuGeneralSearchingSiteIndicator.Editable = value; }
        }

        internal string DispMenuGeneralSearchingSiteIndicator_UILabel
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.UIName; }
        }

        internal bool DispMenuGeneralSearchingSiteIndicator_HiddenStatic
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.HiddenStatic; }
            set { this.dispMenuGeneralSearchingSiteIndicator.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralSearchingSiteIndicator_HiddenDynamic
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator.HiddenDynamic; }
            set { this.dispMenuGeneralSearchingSiteIndicator.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralSearchingSiteIndicator_HasDiffs
        {
            get { return this.dispMenuGeneralSearchingSiteIndicator._HasDiffs; }
        } 

        /// <summary>
        /// Backing field. Init creates it after the early-detection flag and before the slow scroll
        /// count, but its transfer order 28 is set explicitly and does not depend on that statement
        /// order.
        /// </summary>
        private AcpListField dispMenuGeneralSearchingSiteIndicator;
        /***************************DispMenuGeneralSearchingSiteIndicator Private Section End******************/


        /***************************DispMenuGeneralSlowScrollCount_A9160 Private Section Begin******************/       
        public int DispMenuGeneralSlowScrollCount_A9160Value
        {
            // Slow scroll count starts at 3 with trailing 0 and 255 in Init. Its transfer order 3
            // puts it right after the fast (1) and slow (2) scroll rates among all nineteen
            // fields.
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Value; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Value = value; }
        }

        /// <summary>
        /// Field object for the slow scroll count. It is a BeginnerMode range field with
        /// ShowHexValue set false in both Init overloads.
        /// </summary>
        public AcpSimpleRangeField DispMenuGeneralSlowScrollCount_A9160
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160; }
        }

        public string DispMenuGeneralSlowScrollCount_A9160_UIValue
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.UIValue; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.UIValue = value; }
        }

        internal int DispMenuGeneralSlowScrollCount_A9160Min
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Min; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Min = value; }
        }

        internal int DispMenuGeneralSlowScrollCount_A9160Max
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Max; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Max = value; }
        }

        internal int DispMenuGeneralSlowScrollCount_A9160Step
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.StepSize; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.StepSize = value; }
        }

        public bool DispMenuGeneralSlowScrollCount_A9160_Applicable
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Applicable; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Applicable = value; }
        }

        public bool DispMenuGeneralSlowScrollCount_A9160_Valid
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Valid; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Valid = value; }
        }

        public bool DispMenuGeneralSlowScrollCount_A9160_Visible
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Visible; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Visible = value; }
        }

        public bool DispMenuGeneralSlowScrollCount_A9160_Editable
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.Editable; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.Editable = value; }
        }

        internal string DispMenuGeneralSlowScrollCount_A9160_UILabel
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.UIName; }
        }

        internal bool DispMenuGeneralSlowScrollCount_A9160_HiddenStatic
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.HiddenStatic; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralSlowScrollCount_A9160_HiddenDynamic
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160.HiddenDynamic; }
            set { this.dispMenuGeneralSlowScrollCount_A9160.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralSlowScrollCount_A9160_HasDiffs
        {
            get { return this.dispMenuGeneralSlowScrollCount_A9160._HasDiffs; }
        } 

        /// <summary>
        /// Backing range field. The rebuild in Init(List&lt;string&gt;) constructs it with initial
        /// value 3 but without the 0 and 255 passed by Init().
        /// </summary>
        private AcpSimpleRangeField dispMenuGeneralSlowScrollCount_A9160;
        /***************************DispMenuGeneralSlowScrollCount_A9160 Private Section End******************/


        /***************************FlipDisplayState_A19471 Private Section Begin******************/       
        public int FlipDisplayState_A19471Value
        {
            // List-valued flip display state. It starts at 0 with BeginnerMode and transfer order
            // 125, which comes after every text-size and scroll field.
            get { return this.flipDisplayState_A19471.Value; }
            set { this.flipDisplayState_A19471.Value = value; }
        }

        public string FlipDisplayState_A19471_UIValue
        {
            get { return this.flipDisplayState_A19471.UIValue; }
            set { this.flipDisplayState_A19471.UIValue = value; }
        }

        /// <summary>
        /// Exposes the flip display field, labelled with
        /// AcgResources.ID_TEXTCONFIGURATIONTOPDISPLAYORIENTATION.
        /// </summary>
        public AcpListField FlipDisplayState_A19471
        {
            get { return this.flipDisplayState_A19471; }
        }

        public bool FlipDisplayState_A19471_Applicable
        {
            get { return this.flipDisplayState_A19471.Applicable; }
            set { this.flipDisplayState_A19471.Applicable = value; }
        }

        public bool FlipDisplayState_A19471_Valid
        {
            get { return this.flipDisplayState_A19471.Valid; }
            set { this.flipDisplayState_A19471.Valid = value; }
        }

        public bool FlipDisplayState_A19471_Visible
        {
            get { return this.flipDisplayState_A19471.Visible; }
            set { this.flipDisplayState_A19471.Visible = value; }
        }

        public bool FlipDisplayState_A19471_Editable
        {
            get { return this.flipDisplayState_A19471.Editable; }
            set { this.flipDisplayState_A19471.Editable = value; }
        }

        internal string FlipDisplayState_A19471_UILabel
        {
            get { return this.flipDisplayState_A19471.UIName; }
        }

        internal bool FlipDisplayState_A19471_HiddenStatic
        {
            get { return this.flipDisplayState_A19471.HiddenStatic; }
            set { this.flipDisplayState_A19471.HiddenStatic = value; }
        }
        internal bool FlipDisplayState_A19471_HiddenDynamic
        {
            get { return this.flipDisplayState_A19471.HiddenDynamic; }
            set { this.flipDisplayState_A19471.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool FlipDisplayState_A19471_HasDiffs
        {
            get { return this.flipDisplayState_A19471._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field whose values come from LOVs.FlipDisplayState_A19471LovStrs. It is
        /// structured like DRSMFlipDisplayState_A24778, which follows at order 126.
        /// </summary>
        private AcpListField flipDisplayState_A19471;
        /***************************FlipDisplayState_A19471 Private Section End******************/


        /***************************DispMenuTopChannelTextSize_A19504 Private Section Begin******************/       
        public int DispMenuTopChannelTextSize_A19504Value
        {
            // Top channel text size starts at 8 with trailing 0 and 8. Its user view is
            // DisplayNone, one of three fields with that setting, alongside the top zone text size
            // and the lock menu item.
            get { return this.dispMenuTopChannelTextSize_A19504.Value; }
            set { this.dispMenuTopChannelTextSize_A19504.Value = value; }
        }

        /// <summary>
        /// Field object for the top channel text size, with transfer order 29.
        /// </summary>
        public AcpSimpleRangeField DispMenuTopChannelTextSize_A19504
        {
            get { return this.dispMenuTopChannelTextSize_A19504; }
        }

        public string DispMenuTopChannelTextSize_A19504_UIValue
        {
            get { return this.dispMenuTopChannelTextSize_A19504.UIValue; }
            set { this.dispMenuTopChannelTextSize_A19504.UIValue = value; }
        }

        internal int DispMenuTopChannelTextSize_A19504Min
        {
            get { return this.dispMenuTopChannelTextSize_A19504.Min; }
            set { this.dispMenuTopChannelTextSize_A19504.Min = value; }
        }

        internal int DispMenuTopChannelTextSize_A19504Max
        {
            get { return this.dispMenuTopChannelTextSize_A19504.Max; }
            set { this.dispMenuTopChannelTextSize_A19504.Max = value; }
        }

        internal int DispMenuTopChannelTextSize_A19504Step
        {
            get { return this.dispMenuTopChannelTextSize_A19504.StepSize; }
            set { this.dispMenuTopChannelTextSize_A19504.StepSize = value; }
        }

        public bool DispMenuTopChannelTextSize_A19504_Applicable
        {
            get { return this.dispMenuTopChannelTextSize_A19504.Applicable; }
            set { this.dispMenuTopChannelTextSize_A19504.Applicable = value; }
        }

        public bool DispMenuTopChannelTextSize_A19504_Valid
        {
            get { return this.dispMenuTopChannelTextSize_A19504.Valid; }
            set { this.dispMenuTopChannelTextSize_A19504.Valid = value; }
        }

        public bool DispMenuTopChannelTextSize_A19504_Visible
        {
            get { return this.dispMenuTopChannelTextSize_A19504.Visible; }
            set { this.dispMenuTopChannelTextSize_A19504.Visible = value; }
        }

        public bool DispMenuTopChannelTextSize_A19504_Editable
        {
            get { return this.dispMenuTopChannelTextSize_A19504.Editable; }
            set { this.dispMenuTopChannelTextSize_A19504.Editable = value; }
        }

        internal string DispMenuTopChannelTextSize_A19504_UILabel
        {
            get { return this.dispMenuTopChannelTextSize_A19504.UIName; }
        }

        internal bool DispMenuTopChannelTextSize_A19504_HiddenStatic
        {
            get { return this.dispMenuTopChannelTextSize_A19504.HiddenStatic; }
            set { this.dispMenuTopChannelTextSize_A19504.HiddenStatic = value; }
        }
        internal bool DispMenuTopChannelTextSize_A19504_HiddenDynamic
        {
            get { return this.dispMenuTopChannelTextSize_A19504.HiddenDynamic; }
            set { this.dispMenuTopChannelTextSize_A19504.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuTopChannelTextSize_A19504_HasDiffs
        {
            get { return this.dispMenuTopChannelTextSize_A19504._HasDiffs; }
        } 

        /// <summary>
        /// Backing range field. In Init(List&lt;string&gt;) it is rebuilt with initial value 8 and
        /// no trailing numbers, keeping DisplayNone and order 29.
        /// </summary>
        private AcpSimpleRangeField dispMenuTopChannelTextSize_A19504;
        /***************************DispMenuTopChannelTextSize_A19504 Private Section End******************/


        /***************************DispMenuGeneralTopZoneTextSize_A19769 Private Section Begin******************/       
        public int DispMenuGeneralTopZoneTextSize_A19769Value
        {
            // Top zone text size mirrors the top channel text size: initial 8, trailing 0 and 8,
            // DisplayNone and ShowHexValue false, with transfer order 30 instead of 29.
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Value; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Value = value; }
        }

        /// <summary>
        /// Exposes the top zone text size field object.
        /// </summary>
        public AcpSimpleRangeField DispMenuGeneralTopZoneTextSize_A19769
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769; }
        }

        public string DispMenuGeneralTopZoneTextSize_A19769_UIValue
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.UIValue; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.UIValue = value; }
        }

        internal int DispMenuGeneralTopZoneTextSize_A19769Min
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Min; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Min = value; }
        }

        internal int DispMenuGeneralTopZoneTextSize_A19769Max
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Max; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Max = value; }
        }

        internal int DispMenuGeneralTopZoneTextSize_A19769Step
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.StepSize; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.StepSize = value; }
        }

        public bool DispMenuGeneralTopZoneTextSize_A19769_Applicable
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Applicable; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Applicable = value; }
        }

        public bool DispMenuGeneralTopZoneTextSize_A19769_Valid
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Valid; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Valid = value; }
        }

        public bool DispMenuGeneralTopZoneTextSize_A19769_Visible
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Visible; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Visible = value; }
        }

        public bool DispMenuGeneralTopZoneTextSize_A19769_Editable
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.Editable; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.Editable = value; }
        }

        internal string DispMenuGeneralTopZoneTextSize_A19769_UILabel
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.UIName; }
        }

        internal bool DispMenuGeneralTopZoneTextSize_A19769_HiddenStatic
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.HiddenStatic; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralTopZoneTextSize_A19769_HiddenDynamic
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769.HiddenDynamic; }
            set { this.dispMenuGeneralTopZoneTextSize_A19769.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralTopZoneTextSize_A19769_HasDiffs
        {
            get { return this.dispMenuGeneralTopZoneTextSize_A19769._HasDiffs; }
        } 

        /// <summary>
        /// Backing range field, created last among the text-size fields in Init.
        /// </summary>
        private AcpSimpleRangeField dispMenuGeneralTopZoneTextSize_A19769;
        /***************************DispMenuGeneralTopZoneTextSize_A19769 Private Section End******************/


        /***************************DRSMFlipDisplayState_A24778 Private Section Begin******************/       
        public int DRSMFlipDisplayState_A24778Value
        {
            // List-valued DRSM flip display state. It starts at 0 with BeginnerMode and transfer
            // order 126, one after FlipDisplayState_A19471.
            get { return this.dRSMFlipDisplayState_A24778.Value; }
            set { this.dRSMFlipDisplayState_A24778.Value = value; }
        }

        public string DRSMFlipDisplayState_A24778_UIValue
        {
            get { return this.dRSMFlipDisplayState_A24778.UIValue; }
            set { this.dRSMFlipDisplayState_A24778.UIValue = value; }
        }

        /// <summary>
        /// Returns the DRSM flip field, labelled with
        /// AcgResources.ID_TEXTCONFIGURATIONDRSMDISPLAYORIENTATION.
        /// </summary>
        public AcpListField DRSMFlipDisplayState_A24778
        {
            get { return this.dRSMFlipDisplayState_A24778; }
        }

        public bool DRSMFlipDisplayState_A24778_Applicable
        {
            get { return this.dRSMFlipDisplayState_A24778.Applicable; }
            set { this.dRSMFlipDisplayState_A24778.Applicable = value; }
        }

        public bool DRSMFlipDisplayState_A24778_Valid
        {
            get { return this.dRSMFlipDisplayState_A24778.Valid; }
            set { this.dRSMFlipDisplayState_A24778.Valid = value; }
        }

        public bool DRSMFlipDisplayState_A24778_Visible
        {
            get { return this.dRSMFlipDisplayState_A24778.Visible; }
            set { this.dRSMFlipDisplayState_A24778.Visible = value; }
        }

        public bool DRSMFlipDisplayState_A24778_Editable
        {
            get { return this.dRSMFlipDisplayState_A24778.Editable; }
            set { this.dRSMFlipDisplayState_A24778.Editable = value; }
        }

        internal string DRSMFlipDisplayState_A24778_UILabel
        {
            get { return this.dRSMFlipDisplayState_A24778.UIName; }
        }

        internal bool DRSMFlipDisplayState_A24778_HiddenStatic
        {
            get { return this.dRSMFlipDisplayState_A24778.HiddenStatic; }
            set { this.dRSMFlipDisplayState_A24778.HiddenStatic = value; }
        }
        internal bool DRSMFlipDisplayState_A24778_HiddenDynamic
        {
            get { return this.dRSMFlipDisplayState_A24778.HiddenDynamic; }
            set { this.dRSMFlipDisplayState_A24778.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DRSMFlipDisplayState_A24778_HasDiffs
        {
            get { return this.dRSMFlipDisplayState_A24778._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field whose values come from LOVs.DRSMFlipDisplayState_A24778LovStrs.
        /// </summary>
        private AcpListField dRSMFlipDisplayState_A24778;
        /***************************DRSMFlipDisplayState_A24778 Private Section End******************/


        /***************************RadErgoWideStealthSaveDayNightMode_A36492 Private Section Begin******************/
        public bool RadErgoWideStealthSaveDayNightMode_A36492Value
        {
            // First boolean field. Value is a bool read and written on an AcpField<bool>, and
            // there are no range or list accessors for this kind.
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.Value; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.Value = value; }
        }

        /// <summary>
        /// Returns the AcpField&lt;bool&gt; itself. SetupDependencies passes this same object to
        /// AddDependentObject on the RadioWide dual-radio selection field.
        /// </summary>
        public AcpField<bool> RadErgoWideStealthSaveDayNightMode_A36492
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492; }
        }

        /// <summary>
        /// Boolean fields forward their _UIValue property to Value, not to a string UIValue.
        /// Setting this is identical to setting RadErgoWideStealthSaveDayNightMode_A36492Value.
        /// </summary>
        public bool RadErgoWideStealthSaveDayNightMode_A36492_UIValue
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.Value; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.Value = value; }
        }

        /// <summary>
        /// Stored Applicable flag. SetConstraints separately assigns
        /// DisplayAndMenuConstraints.ConSaveDayNightModeApp to this field's IsApplicable member,
        /// and SetupDependencies ties the field to a field in feature 2045.
        /// </summary>
        public bool RadErgoWideStealthSaveDayNightMode_A36492_Applicable
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.Applicable; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.Applicable = value; }
        }

        public bool RadErgoWideStealthSaveDayNightMode_A36492_Valid
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.Valid; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.Valid = value; }
        }

        public bool RadErgoWideStealthSaveDayNightMode_A36492_Visible
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.Visible; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.Visible = value; }
        }

        public bool RadErgoWideStealthSaveDayNightMode_A36492_Editable
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.Editable; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.Editable = value; }
        }

        internal string RadErgoWideStealthSaveDayNightMode_A36492_UILabel
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.UIName; }
        }

        internal bool RadErgoWideStealthSaveDayNightMode_A36492_HiddenStatic
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.HiddenStatic; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.HiddenStatic = value; }
        }
        internal bool RadErgoWideStealthSaveDayNightMode_A36492_HiddenDynamic
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492.HiddenDynamic; }
            set { this.radErgoWideStealthSaveDayNightMode_A36492.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool RadErgoWideStealthSaveDayNightMode_A36492_HasDiffs
        {
            get { return this.radErgoWideStealthSaveDayNightMode_A36492._HasDiffs; }
        } 

        /// <summary>
        /// Created with initial value false, AdvancedMode and transfer order 60, the only order
        /// number between the 30s and the 120s in this section.
        /// </summary>
        private AcpField<bool> radErgoWideStealthSaveDayNightMode_A36492;
        /***************************RadErgoWideStealthSaveDayNightMode_A36492 Private Section End******************/


        /***************************RadErgoDisGeneralSysRegIndicator_A37603 Private Section Begin******************/       
        public int RadErgoDisGeneralSysRegIndicator_A37603Value
        {
            // Typed value of the system registration indicator, an AdvancedMode list field
            // starting at 0 with transfer order 128.
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.Value; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.Value = value; }
        }

        public string RadErgoDisGeneralSysRegIndicator_A37603_UIValue
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.UIValue; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.UIValue = value; }
        }

        /// <summary>
        /// Returns the system registration list field built from
        /// LOVs.RadErgoDisGeneralSysRegIndicator_A37603LovStrs.
        /// </summary>
        public AcpListField RadErgoDisGeneralSysRegIndicator_A37603
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603; }
        }

        public bool RadErgoDisGeneralSysRegIndicator_A37603_Applicable
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.Applicable; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.Applicable = value; }
        }

        public bool RadErgoDisGeneralSysRegIndicator_A37603_Valid
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.Valid; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.Valid = value; }
        }

        public bool RadErgoDisGeneralSysRegIndicator_A37603_Visible
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.Visible; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.Visible = value; }
        }

        public bool RadErgoDisGeneralSysRegIndicator_A37603_Editable
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.Editable; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.Editable = value; }
        }

        internal string RadErgoDisGeneralSysRegIndicator_A37603_UILabel
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.UIName; }
        }

        internal bool RadErgoDisGeneralSysRegIndicator_A37603_HiddenStatic
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.HiddenStatic; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.HiddenStatic = value; }
        }
        internal bool RadErgoDisGeneralSysRegIndicator_A37603_HiddenDynamic
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603.HiddenDynamic; }
            set { this.radErgoDisGeneralSysRegIndicator_A37603.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool RadErgoDisGeneralSysRegIndicator_A37603_HasDiffs
        {
            get { return this.radErgoDisGeneralSysRegIndicator_A37603._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field, labelled with AcgResources.ID_SYSTEMREGISTRATIONINDICATOR.
        /// </summary>
        private AcpListField radErgoDisGeneralSysRegIndicator_A37603;
        /***************************RadErgoDisGeneralSysRegIndicator_A37603 Private Section End******************/


        /***************************RadErgoCfgDisplayGeneralLockMenuItem Private Section Begin******************/       
        public int RadErgoCfgDisplayGeneralLockMenuItemValue
        {
            // Lock menu item value. It is a list field with no suffix in its key, starting at 0
            // with DisplayNone and transfer order 130, the highest order number in the section.
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.Value; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.Value = value; }
        }

        public string RadErgoCfgDisplayGeneralLockMenuItem_UIValue
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.UIValue; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.UIValue = value; }
        }

        /// <summary>
        /// Returns the lock menu item field. Its allowed strings come from
        /// LOVs.RadErgoCfgDisplayGeneralLockMenuItemsLovStrs in both Init overloads.
        /// </summary>
        public AcpListField RadErgoCfgDisplayGeneralLockMenuItem
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem; }
        }

        public bool RadErgoCfgDisplayGeneralLockMenuItem_Applicable
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.Applicable; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.Applicable = value; }
        }

        public bool RadErgoCfgDisplayGeneralLockMenuItem_Valid
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.Valid; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.Valid = value; }
        }

        public bool RadErgoCfgDisplayGeneralLockMenuItem_Visible
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.Visible; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.Visible = value; }
        }

        public bool RadErgoCfgDisplayGeneralLockMenuItem_Editable
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.Editable; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.Editable = value; }
        }

        internal string RadErgoCfgDisplayGeneralLockMenuItem_UILabel
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.UIName; }
        }

        internal bool RadErgoCfgDisplayGeneralLockMenuItem_HiddenStatic
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.HiddenStatic; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.HiddenStatic = value; }
        }
        internal bool RadErgoCfgDisplayGeneralLockMenuItem_HiddenDynamic
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem.HiddenDynamic; }
            set { this.radErgoCfgDisplayGeneralLockMenuItem.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool RadErgoCfgDisplayGeneralLockMenuItem_HasDiffs
        {
            get { return this.radErgoCfgDisplayGeneralLockMenuItem._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field. Init creates it last, immediately before the section name, Id, label
        /// and order are set.
        /// </summary>
        private AcpListField radErgoCfgDisplayGeneralLockMenuItem;
        /***************************RadErgoCfgDisplayGeneralLockMenuItem Private Section End******************/


        /***************************DispMenuGeneralSiteTrunkingIndicator_A7426 Private Section Begin******************/       
        public int DispMenuGeneralSiteTrunkingIndicator_A7426Value
        {
            // Site trunking indicator value. Init gives it initial value 2 and transfer order 22,
            // the lowest order among the list fields.
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.Value; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.Value = value; }
        }

        public string DispMenuGeneralSiteTrunkingIndicator_A7426_UIValue
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.UIValue; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.UIValue = value; }
        }

        /// <summary>
        /// Exposes the site trunking list field, labelled with
        /// AcgResources.ID_SITETRUNKINGINDICATOR.
        /// </summary>
        public AcpListField DispMenuGeneralSiteTrunkingIndicator_A7426
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426; }
        }

        public bool DispMenuGeneralSiteTrunkingIndicator_A7426_Applicable
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.Applicable; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.Applicable = value; }
        }

        public bool DispMenuGeneralSiteTrunkingIndicator_A7426_Valid
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.Valid; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.Valid = value; }
        }

        public bool DispMenuGeneralSiteTrunkingIndicator_A7426_Visible
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.Visible; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.Visible = value; }
        }

        public bool DispMenuGeneralSiteTrunkingIndicator_A7426_Editable
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.Editable; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.Editable = value; }
        }

        internal string DispMenuGeneralSiteTrunkingIndicator_A7426_UILabel
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.UIName; }
        }

        internal bool DispMenuGeneralSiteTrunkingIndicator_A7426_HiddenStatic
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.HiddenStatic; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralSiteTrunkingIndicator_A7426_HiddenDynamic
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426.HiddenDynamic; }
            set { this.dispMenuGeneralSiteTrunkingIndicator_A7426.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralSiteTrunkingIndicator_A7426_HasDiffs
        {
            get { return this.dispMenuGeneralSiteTrunkingIndicator_A7426._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field whose values come from
        /// LOVs.DispMenuGeneralSiteTrunkingIndicator_A7426LovStrs.
        /// </summary>
        private AcpListField dispMenuGeneralSiteTrunkingIndicator_A7426;
        /***************************DispMenuGeneralSiteTrunkingIndicator_A7426 Private Section End******************/


        /***************************DispMenuGeneralFastScrollRatems_A8014 Private Section Begin******************/       
        public int DispMenuGeneralFastScrollRatems_A8014Value
        {
            // Fast scroll rate. It is an AcpRangeField<int, string> built with a new
            // UnpackFactorAndpackFactorWith25 object, so Value is an int and UIValue a string.
            // Init starts it at 10 with trailing arguments 10, 250 and 10.
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Value; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Value = value; }
        }

        /// <summary>
        /// Returns the generic range field itself. SetupDependencies passes this object to the slow
        /// scroll rate's AddDependentObject and also calls AddDependentObject on it.
        /// </summary>
        public AcpRangeField<int, string> DispMenuGeneralFastScrollRatems_A8014
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014; }
        }

        public string DispMenuGeneralFastScrollRatems_A8014_UIValue
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.UIValue; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.UIValue = value; }
        }

        /// <summary>
        /// Min, Max and Step reach the generic field's Min, Max and StepSize in the same way as on
        /// the simple range fields.
        /// </summary>
        internal int DispMenuGeneralFastScrollRatems_A8014Min
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Min; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Min = value; }
        }

        internal int DispMenuGeneralFastScrollRatems_A8014Max
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Max; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Max = value; }
        }

        internal int DispMenuGeneralFastScrollRatems_A8014Step
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.StepSize; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.StepSize = value; }
        }

        public bool DispMenuGeneralFastScrollRatems_A8014_Applicable
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Applicable; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Applicable = value; }
        }

        /// <summary>
        /// Stored Valid flag. SetConstraints gives this field and the slow scroll rate the same
        /// IsValid rule, ConSetUpperLimitAsSlowScrollRate. SetupDependencies makes each a dependent
        /// of the other, so the rule and the dependency are set up on both ends of the pair.
        /// </summary>
        public bool DispMenuGeneralFastScrollRatems_A8014_Valid
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Valid; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Valid = value; }
        }

        public bool DispMenuGeneralFastScrollRatems_A8014_Visible
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Visible; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Visible = value; }
        }

        public bool DispMenuGeneralFastScrollRatems_A8014_Editable
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.Editable; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.Editable = value; }
        }

        internal string DispMenuGeneralFastScrollRatems_A8014_UILabel
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.UIName; }
        }

        internal bool DispMenuGeneralFastScrollRatems_A8014_HiddenStatic
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.HiddenStatic; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralFastScrollRatems_A8014_HiddenDynamic
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014.HiddenDynamic; }
            set { this.dispMenuGeneralFastScrollRatems_A8014.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralFastScrollRatems_A8014_HasDiffs
        {
            get { return this.dispMenuGeneralFastScrollRatems_A8014._HasDiffs; }
        } 

        /// <summary>
        /// Backing generic range field with transfer order 1, the lowest in the section, shared
        /// only with the section's own DataTransferOrder of 1.
        /// </summary>
        private AcpRangeField<int, string> dispMenuGeneralFastScrollRatems_A8014;
        /***************************DispMenuGeneralFastScrollRatems_A8014 Private Section End******************/


        /***************************DispMenuGeneralSlowScrollRatems_A9161 Private Section Begin******************/       
        public int DispMenuGeneralSlowScrollRatems_A9161Value
        {
            // Slow scroll rate. It has the same field type, converter class and trailing 10, 250,
            // 10 as the fast scroll rate but starts at 40 instead of 10, with transfer order 2.
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Value; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Value = value; }
        }

        /// <summary>
        /// Returns the slow scroll rate field. SetupDependencies calls AddDependentObject on it
        /// with the fast scroll rate and also registers it as a dependent of the fast scroll rate.
        /// </summary>
        public AcpRangeField<int, string> DispMenuGeneralSlowScrollRatems_A9161
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161; }
        }

        public string DispMenuGeneralSlowScrollRatems_A9161_UIValue
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.UIValue; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.UIValue = value; }
        }

        internal int DispMenuGeneralSlowScrollRatems_A9161Min
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Min; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Min = value; }
        }

        internal int DispMenuGeneralSlowScrollRatems_A9161Max
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Max; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Max = value; }
        }

        internal int DispMenuGeneralSlowScrollRatems_A9161Step
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.StepSize; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.StepSize = value; }
        }

        public bool DispMenuGeneralSlowScrollRatems_A9161_Applicable
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Applicable; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Applicable = value; }
        }

        /// <summary>
        /// Valid flag of the slow scroll rate, forwarded as-is. The IsValid rule set in
        /// SetConstraints is the same one assigned to the fast scroll rate.
        /// </summary>
        public bool DispMenuGeneralSlowScrollRatems_A9161_Valid
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Valid; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Valid = value; }
        }

        public bool DispMenuGeneralSlowScrollRatems_A9161_Visible
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Visible; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Visible = value; }
        }

        public bool DispMenuGeneralSlowScrollRatems_A9161_Editable
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.Editable; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.Editable = value; }
        }

        internal string DispMenuGeneralSlowScrollRatems_A9161_UILabel
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.UIName; }
        }

        internal bool DispMenuGeneralSlowScrollRatems_A9161_HiddenStatic
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.HiddenStatic; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralSlowScrollRatems_A9161_HiddenDynamic
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161.HiddenDynamic; }
            set { this.dispMenuGeneralSlowScrollRatems_A9161.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralSlowScrollRatems_A9161_HasDiffs
        {
            get { return this.dispMenuGeneralSlowScrollRatems_A9161._HasDiffs; }
        } 

        /// <summary>
        /// Backing generic range field. Each scroll rate receives its own new
        /// UnpackFactorAndpackFactorWith25 instance, in Init() and again in
        /// Init(List&lt;string&gt;).
        /// </summary>
        private AcpRangeField<int, string> dispMenuGeneralSlowScrollRatems_A9161;
        /***************************DispMenuGeneralSlowScrollRatems_A9161 Private Section End******************/


        /***************************RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160 Private Section Begin******************/       
        public int RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160Value
        {
            // Local-only indicator value. It is an AdvancedMode list field starting at 0 with
            // transfer order 129.
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Value; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Value = value; }
        }

        public string RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_UIValue
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.UIValue; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.UIValue = value; }
        }

        /// <summary>
        /// Returns the local-only list field, labelled with AcgResources.ID_DVRSLOCALONLYINDICATOR.
        /// </summary>
        public AcpListField RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160; }
        }

        public bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_Applicable
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Applicable; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Applicable = value; }
        }

        public bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_Valid
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Valid; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Valid = value; }
        }

        public bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_Visible
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Visible; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Visible = value; }
        }

        public bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_Editable
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Editable; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.Editable = value; }
        }

        internal string RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_UILabel
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.UIName; }
        }

        internal bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_HiddenStatic
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.HiddenStatic; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.HiddenStatic = value; }
        }
        internal bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_HiddenDynamic
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.HiddenDynamic; }
            set { this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160_HasDiffs
        {
            get { return this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160._HasDiffs; }
        } 

        /// <summary>
        /// Backing list field whose values come from
        /// LOVs.RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160LovStrs.
        /// </summary>
        private AcpListField radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160;
        /***************************RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160 Private Section End******************/

        /***************************DispMenuGeneralOutOfRangeEarlyDetection Private Section Begin******************/
        public bool DispMenuGeneralOutOfRangeEarlyDetectionValue
        {
            // Second boolean field, with the same shape as the day/night-mode field: bool Value on
            // an AcpField<bool>, with no range or list members.
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.Value; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.Value = value; }
        }

        public AcpField<bool> DispMenuGeneralOutOfRangeEarlyDetection
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection; }
        }

        /// <summary>
        /// Reads and writes the boolean Value, exactly like the Value property above. There is no
        /// separate string representation.
        /// </summary>
        public bool DispMenuGeneralOutOfRangeEarlyDetection_UIValue
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.Value; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.Value = value; }
        }

        public bool DispMenuGeneralOutOfRangeEarlyDetection_Applicable
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.Applicable; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.Applicable = value; }
        }

        public bool DispMenuGeneralOutOfRangeEarlyDetection_Valid
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.Valid; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.Valid = value; }
        }

        public bool DispMenuGeneralOutOfRangeEarlyDetection_Visible
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.Visible; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.Visible = value; }
        }

        public bool DispMenuGeneralOutOfRangeEarlyDetection_Editable
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.Editable; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.Editable = value; }
        }

        internal string DispMenuGeneralOutOfRangeEarlyDetection_UILabel
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.UIName; }
        }

        internal bool DispMenuGeneralOutOfRangeEarlyDetection_HiddenStatic
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.HiddenStatic; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.HiddenStatic = value; }
        }
        internal bool DispMenuGeneralOutOfRangeEarlyDetection_HiddenDynamic
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection.HiddenDynamic; }
            set { this.dispMenuGeneralOutOfRangeEarlyDetection.HiddenDynamic = value; }
        }

        /// <summary>
        /// This function returns whether this object is updated or not by comparing GTT and ASTRO values
        /// </summary>
        public bool DispMenuGeneralOutOfRangeEarlyDetection_HasDiffs
        {
            get { return this.dispMenuGeneralOutOfRangeEarlyDetection._HasDiffs; }
        }

        /// <summary>
        /// Declared last but created in Init between the hold-off timer and the searching-site
        /// indicator. It starts at false with AdvancedMode and transfer order 27.
        /// </summary>
        private AcpField<bool> dispMenuGeneralOutOfRangeEarlyDetection;
        /***************************DispMenuGeneralOutOfRangeEarlyDetection Private Section End******************/
        
        /// <summary>
        /// To refer feature ID 2045
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
               // Looks feature 2045 up through FeatureManager.GetFeature each time the property is
               // read, takes the first entry and casts it with as. The result is null when that
               // entry is not a RadioWide. Nothing is cached, and the private GetFeature(int)
               // below is not used here.
               return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// It is used to identify feature reference.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            // The result starts as null and stays null unless the container document can be
            // reached.
            IAcpRecordset recSet = null;
            // The && short-circuits, so ContainerDoc is read only when ParentRecset is non-null. A
            // section with no parent recordset or no container document returns null instead of
            // throwing.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                // Delegates the lookup by id to the container document's own GetFeature. What it
                // returns for an unknown id is decided there.
                recSet = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recSet;
        }


        /// <summary>
        /// Builds every field from scratch, then sets the section name, Id, label and order.
        /// Calling it again replaces all nineteen field objects with fresh ones at their initial
        /// values. Rules and dependencies attached by SetConstraints and SetupDependencies stay
        /// with the old objects, so those methods have to run again afterwards.
        /// </summary>
        public override void Init()
        {
            // Initial value 14 with trailing 1 and 14. The key string
            // "DispMenuGeneralChannelTextSize_A7663" must match the one tested in
            // Init(List<string>) for the selective rebuild to find this field.
            this.dispMenuGeneralChannelTextSize_A7663 = new AcpSimpleRangeField(14, this, "DispMenuGeneralChannelTextSize_A7663", AcgResources.ID_TEXTCONFIGURATIONCHANNELTEXTSIZE, 1, 14);
            this.dispMenuGeneralChannelTextSize_A7663.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            // Transfer orders are set explicitly per field and do not follow the statement order
            // in this method. The scroll rates get 1 and 2, the slow scroll count 3, the channel
            // size 4 and the zone size 6, while the indicators run from 22 up to 130. No two
            // fields share a number.
            this.dispMenuGeneralChannelTextSize_A7663.DataTransferOrder = 4;
            // ShowHexValue is set false on every range field except the hold-off timer. List and
            // boolean fields do not set it at all.
            this.dispMenuGeneralChannelTextSize_A7663.ShowHexValue  = false;
            
            this.dispMenuGeneralZoneTextSize_A8167 = new AcpSimpleRangeField(14, this, "DispMenuGeneralZoneTextSize_A8167", AcgResources.ID_TEXTCONFIGURATIONZONETEXTSIZE, 0, 14);
            this.dispMenuGeneralZoneTextSize_A8167.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.dispMenuGeneralZoneTextSize_A8167.DataTransferOrder = 6;
            this.dispMenuGeneralZoneTextSize_A8167.ShowHexValue  = false;
            
            // List fields take an initial value, owner, key, label resource and an LOVs string
            // list. No trailing numbers are passed for them.
            this.dispMenuGeneralImbalancedCoverageIndicator_A8240 = new AcpListField(0, this, "DispMenuGeneralImbalancedCoverageIndicator_A8240", AcgResources.ID_IMBALANCEDCOVERAGEINDICATOR, LOVs.DispMenuGeneralImbalancedCoverageIndicator_A8240LovStrs);
            this.dispMenuGeneralImbalancedCoverageIndicator_A8240.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.dispMenuGeneralImbalancedCoverageIndicator_A8240.DataTransferOrder = 23;
            
            this.dispMenuGeneralOutofRangeIndicator_A8678 = new AcpListField(3, this, "DispMenuGeneralOutofRangeIndicator_A8678", AcgResources.ID_OUTOFRANGEINDICATOR, LOVs.DispMenuGeneralOutofRangeIndicator_A8678LovStrs);
            this.dispMenuGeneralOutofRangeIndicator_A8678.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.dispMenuGeneralOutofRangeIndicator_A8678.DataTransferOrder = 25;
            
            // BeginnerMode range field: initial 0 with trailing 0 and 120, and transfer order 26.
            // Unlike the other range fields, no ShowHexValue line follows.
            this.dispMenuGeneralOutOfRangeHoldOffTimer = new AcpSimpleRangeField(0, this, "DispMenuGeneralOutOfRangeHoldOffTimer", AcgResources.ID_OUTOFRANGEHOLDOFFTIMER, 0, 120);
            this.dispMenuGeneralOutOfRangeHoldOffTimer.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.dispMenuGeneralOutOfRangeHoldOffTimer.DataTransferOrder = 26;

            // Boolean fields take only an initial value, owner, key and label. Here the initial
            // value is false, with AdvancedMode and transfer order 27.
            this.dispMenuGeneralOutOfRangeEarlyDetection = new AcpField<bool>(false, this, "DispMenuGeneralOutOfRangeEarlyDetection", AcgResources.ID_OUTOFRANGEEARLYDETECTION);
            this.dispMenuGeneralOutOfRangeEarlyDetection.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.dispMenuGeneralOutOfRangeEarlyDetection.DataTransferOrder = 27;

            this.dispMenuGeneralSearchingSiteIndicator = new AcpListField(0, this, "DispMenuGeneralSearchingSiteIndicator", AcgResources.ID_SEARCHINGSITEINDICATOR, LOVs.DispMenuGeneralSearchingSiteIndicatorLovStrs);
            this.dispMenuGeneralSearchingSiteIndicator.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.dispMenuGeneralSearchingSiteIndicator.DataTransferOrder = 28;
            
            // Initial value 3 with trailing 0 and 255. The BeginnerMode user view matches the two
            // scroll-rate fields it sits next to in transfer order.
            this.dispMenuGeneralSlowScrollCount_A9160 = new AcpSimpleRangeField(3, this, "DispMenuGeneralSlowScrollCount_A9160", AcgResources.ID_SCROLLCONFIGURATIONSLOWSCROLLCOUNT, 0, 255);
            this.dispMenuGeneralSlowScrollCount_A9160.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.dispMenuGeneralSlowScrollCount_A9160.DataTransferOrder = 3;
            this.dispMenuGeneralSlowScrollCount_A9160.ShowHexValue  = false;
            
            this.flipDisplayState_A19471 = new AcpListField(0, this, "FlipDisplayState_A19471", AcgResources.ID_TEXTCONFIGURATIONTOPDISPLAYORIENTATION, LOVs.FlipDisplayState_A19471LovStrs);
            this.flipDisplayState_A19471.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.flipDisplayState_A19471.DataTransferOrder = 125;
            
            // DisplayNone user view for the top channel text size, as for the top zone text size
            // and lock menu item below. All other fields use AdvancedMode or BeginnerMode.
            this.dispMenuTopChannelTextSize_A19504 = new AcpSimpleRangeField(8, this, "DispMenuTopChannelTextSize_A19504", AcgResources.ID_TEXTCONFIGURATIONTOPCHANNELTEXTSIZE, 0, 8);
            this.dispMenuTopChannelTextSize_A19504.DifferentiatedUserView = DifferentiatedUserViewType.DisplayNone;
            this.dispMenuTopChannelTextSize_A19504.DataTransferOrder = 29;
            this.dispMenuTopChannelTextSize_A19504.ShowHexValue  = false;
            
            this.dispMenuGeneralTopZoneTextSize_A19769 = new AcpSimpleRangeField(8, this, "DispMenuGeneralTopZoneTextSize_A19769", AcgResources.ID_TEXTCONFIGURATIONTOPZONETEXTSIZE, 0, 8);
            this.dispMenuGeneralTopZoneTextSize_A19769.DifferentiatedUserView = DifferentiatedUserViewType.DisplayNone;
            this.dispMenuGeneralTopZoneTextSize_A19769.DataTransferOrder = 30;
            this.dispMenuGeneralTopZoneTextSize_A19769.ShowHexValue  = false;
            
            this.dRSMFlipDisplayState_A24778 = new AcpListField(0, this, "DRSMFlipDisplayState_A24778", AcgResources.ID_TEXTCONFIGURATIONDRSMDISPLAYORIENTATION, LOVs.DRSMFlipDisplayState_A24778LovStrs);
            this.dRSMFlipDisplayState_A24778.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.dRSMFlipDisplayState_A24778.DataTransferOrder = 126;

            // Day/night-mode flag created with initial value false. SetConstraints and
            // SetupDependencies later attach its applicability rule and its dependency on the
            // RadioWide feature, and both expect this object to exist.
            this.radErgoWideStealthSaveDayNightMode_A36492 = new AcpField<bool>(false, this, "RadErgoWideStealthSaveDayNightMode_A36492", AcgResources.ID_SAVEDAYNIGHTMODE);
            this.radErgoWideStealthSaveDayNightMode_A36492.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.radErgoWideStealthSaveDayNightMode_A36492.DataTransferOrder = 60;

            this.radErgoDisGeneralSysRegIndicator_A37603 = new AcpListField(0, this, "RadErgoDisGeneralSysRegIndicator_A37603", AcgResources.ID_SYSTEMREGISTRATIONINDICATOR, LOVs.RadErgoDisGeneralSysRegIndicator_A37603LovStrs);
            this.radErgoDisGeneralSysRegIndicator_A37603.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.radErgoDisGeneralSysRegIndicator_A37603.DataTransferOrder = 128;
            
            this.dispMenuGeneralSiteTrunkingIndicator_A7426 = new AcpListField(2, this, "DispMenuGeneralSiteTrunkingIndicator_A7426", AcgResources.ID_SITETRUNKINGINDICATOR, LOVs.DispMenuGeneralSiteTrunkingIndicator_A7426LovStrs);
            this.dispMenuGeneralSiteTrunkingIndicator_A7426.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.dispMenuGeneralSiteTrunkingIndicator_A7426.DataTransferOrder = 22;
            
            // Generic range field built with initial value 10, a new
            // UnpackFactorAndpackFactorWith25, owner, key and label, followed by 10, 250 and 10.
            // The slow scroll rate below uses the same arguments apart from its initial value of
            // 40.
            this.dispMenuGeneralFastScrollRatems_A8014 = new AcpRangeField<int, string>(10, new UnpackFactorAndpackFactorWith25(), this, "DispMenuGeneralFastScrollRatems_A8014", AcgResources.ID_SCROLLCONFIGURATIONFASTSCROLLRATEMS, 10, 250, 10);
            this.dispMenuGeneralFastScrollRatems_A8014.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.dispMenuGeneralFastScrollRatems_A8014.DataTransferOrder = 1;
            this.dispMenuGeneralFastScrollRatems_A8014.ShowHexValue  = false;
            
            this.dispMenuGeneralSlowScrollRatems_A9161 = new AcpRangeField<int, string>(40, new UnpackFactorAndpackFactorWith25(), this, "DispMenuGeneralSlowScrollRatems_A9161", AcgResources.ID_SCROLLCONFIGURATIONSLOWSCROLLRATEMS, 10, 250, 10);
            this.dispMenuGeneralSlowScrollRatems_A9161.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
            this.dispMenuGeneralSlowScrollRatems_A9161.DataTransferOrder = 2;
            this.dispMenuGeneralSlowScrollRatems_A9161.ShowHexValue  = false;
            
            this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160 = new AcpListField(0, this, "RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160", AcgResources.ID_DVRSLOCALONLYINDICATOR, LOVs.RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160LovStrs);
            this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
            this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.DataTransferOrder = 129;

            // Lock menu item list field with DisplayNone and the highest transfer order, 130.
            this.radErgoCfgDisplayGeneralLockMenuItem = new AcpListField(0, this, "RadErgoCfgDisplayGeneralLockMenuItem", AcgResources.ID_LOCKMENUITEM, LOVs.RadErgoCfgDisplayGeneralLockMenuItemsLovStrs);
            this.radErgoCfgDisplayGeneralLockMenuItem.DifferentiatedUserView = DifferentiatedUserViewType.DisplayNone;
            this.radErgoCfgDisplayGeneralLockMenuItem.DataTransferOrder = 130;
            // Section identity is set after all fields: name "General", Id 10020, label
            // AcgResources.ID_GENERAL and order 1. Init(List<string>) writes the same four values,
            // so both paths leave the identity the same.
            this.FeatureSectionName = "General";
            this.Id = 10020;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }


        /// <summary>
        /// Selective rebuild. Fields change only when AppInfoManager.DropOperation is true and
        /// producerFields is non-null. Then each field whose key string appears in the list is
        /// replaced by a new object, and every other field keeps its current object and value. With
        /// DropOperation false, a null list or an empty list, no field changes and only the four
        /// identity values are rewritten.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Check for the rebuild and update operation.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains uses exact, case-sensitive string equality, and a name
                // listed twice just passes the same check once. For example, a list holding only
                // "FlipDisplayState_A19471" recreates only the flip field at value 0 and order
                // 125, leaving the other eighteen untouched.
                if (producerFields.Contains("DispMenuGeneralChannelTextSize_A7663"))
                {
                    // This rebuild passes only initial value 14, owner, key and label, with no
                    // trailing range numbers. The zone size, slow scroll count, both top sizes and
                    // both scroll rates use the same shorter form, while the hold-off timer keeps
                    // its 0 and 120.
                    this.dispMenuGeneralChannelTextSize_A7663 = new AcpSimpleRangeField(14, this, "DispMenuGeneralChannelTextSize_A7663", AcgResources.ID_TEXTCONFIGURATIONCHANNELTEXTSIZE);
                    this.dispMenuGeneralChannelTextSize_A7663.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.dispMenuGeneralChannelTextSize_A7663.DataTransferOrder = 4;
                    this.dispMenuGeneralChannelTextSize_A7663.ShowHexValue = false;
                }
                if (producerFields.Contains("DispMenuGeneralZoneTextSize_A8167"))
                {
                    this.dispMenuGeneralZoneTextSize_A8167 = new AcpSimpleRangeField(14, this, "DispMenuGeneralZoneTextSize_A8167", AcgResources.ID_TEXTCONFIGURATIONZONETEXTSIZE);
                    this.dispMenuGeneralZoneTextSize_A8167.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.dispMenuGeneralZoneTextSize_A8167.DataTransferOrder = 6;
                    this.dispMenuGeneralZoneTextSize_A8167.ShowHexValue = false;
                }
                if (producerFields.Contains("DispMenuGeneralImbalancedCoverageIndicator_A8240"))
                {
                    this.dispMenuGeneralImbalancedCoverageIndicator_A8240 = new AcpListField(0, this, "DispMenuGeneralImbalancedCoverageIndicator_A8240", AcgResources.ID_IMBALANCEDCOVERAGEINDICATOR, LOVs.DispMenuGeneralImbalancedCoverageIndicator_A8240LovStrs);
                    this.dispMenuGeneralImbalancedCoverageIndicator_A8240.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.dispMenuGeneralImbalancedCoverageIndicator_A8240.DataTransferOrder = 23;
                }
                if (producerFields.Contains("DispMenuGeneralOutofRangeIndicator_A8678"))
                {
                    this.dispMenuGeneralOutofRangeIndicator_A8678 = new AcpListField(3, this, "DispMenuGeneralOutofRangeIndicator_A8678", AcgResources.ID_OUTOFRANGEINDICATOR, LOVs.DispMenuGeneralOutofRangeIndicator_A8678LovStrs);
                    this.dispMenuGeneralOutofRangeIndicator_A8678.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.dispMenuGeneralOutofRangeIndicator_A8678.DataTransferOrder = 25;
                }
                if (producerFields.Contains("DispMenuGeneralOutOfRangeHoldOffTimer"))
                {
                    // The hold-off timer is rebuilt with exactly the arguments Init() uses,
                    // including 0 and 120. As in Init(), ShowHexValue is not set on it.
                    this.dispMenuGeneralOutOfRangeHoldOffTimer = new AcpSimpleRangeField(0, this, "DispMenuGeneralOutOfRangeHoldOffTimer", AcgResources.ID_OUTOFRANGEHOLDOFFTIMER, 0, 120);
                    this.dispMenuGeneralOutOfRangeHoldOffTimer.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.dispMenuGeneralOutOfRangeHoldOffTimer.DataTransferOrder = 26;
                }

                if (producerFields.Contains("DispMenuGeneralOutOfRangeEarlyDetection"))
                {
                    // The early-detection flag is rebuilt with the same false initial value, view
                    // and order 27 as in Init().
                    this.dispMenuGeneralOutOfRangeEarlyDetection = new AcpField<bool>(false, this, "DispMenuGeneralOutOfRangeEarlyDetection", AcgResources.ID_OUTOFRANGEEARLYDETECTION);
                    this.dispMenuGeneralOutOfRangeEarlyDetection.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.dispMenuGeneralOutOfRangeEarlyDetection.DataTransferOrder = 27;
                }

                if (producerFields.Contains("DispMenuGeneralSearchingSiteIndicator"))
                {
                    this.dispMenuGeneralSearchingSiteIndicator = new AcpListField(0, this, "DispMenuGeneralSearchingSiteIndicator", AcgResources.ID_SEARCHINGSITEINDICATOR, LOVs.DispMenuGeneralSearchingSiteIndicatorLovStrs);
                    this.dispMenuGeneralSearchingSiteIndicator.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.dispMenuGeneralSearchingSiteIndicator.DataTransferOrder = 28;
                }
                if (producerFields.Contains("DispMenuGeneralSlowScrollCount_A9160"))
                {
                    this.dispMenuGeneralSlowScrollCount_A9160 = new AcpSimpleRangeField(3, this, "DispMenuGeneralSlowScrollCount_A9160", AcgResources.ID_SCROLLCONFIGURATIONSLOWSCROLLCOUNT);
                    this.dispMenuGeneralSlowScrollCount_A9160.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.dispMenuGeneralSlowScrollCount_A9160.DataTransferOrder = 3;
                    this.dispMenuGeneralSlowScrollCount_A9160.ShowHexValue = false;
                }
                if (producerFields.Contains("FlipDisplayState_A19471"))
                {
                    this.flipDisplayState_A19471 = new AcpListField(0, this, "FlipDisplayState_A19471", AcgResources.ID_TEXTCONFIGURATIONTOPDISPLAYORIENTATION, LOVs.FlipDisplayState_A19471LovStrs);
                    this.flipDisplayState_A19471.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.flipDisplayState_A19471.DataTransferOrder = 125;
                }
                if (producerFields.Contains("DispMenuTopChannelTextSize_A19504"))
                {
                    this.dispMenuTopChannelTextSize_A19504 = new AcpSimpleRangeField(8, this, "DispMenuTopChannelTextSize_A19504", AcgResources.ID_TEXTCONFIGURATIONTOPCHANNELTEXTSIZE);
                    this.dispMenuTopChannelTextSize_A19504.DifferentiatedUserView = DifferentiatedUserViewType.DisplayNone;
                    this.dispMenuTopChannelTextSize_A19504.DataTransferOrder = 29;
                    this.dispMenuTopChannelTextSize_A19504.ShowHexValue = false;
                }
                if (producerFields.Contains("DispMenuGeneralTopZoneTextSize_A19769"))
                {
                    this.dispMenuGeneralTopZoneTextSize_A19769 = new AcpSimpleRangeField(8, this, "DispMenuGeneralTopZoneTextSize_A19769", AcgResources.ID_TEXTCONFIGURATIONTOPZONETEXTSIZE);
                    this.dispMenuGeneralTopZoneTextSize_A19769.DifferentiatedUserView = DifferentiatedUserViewType.DisplayNone;
                    this.dispMenuGeneralTopZoneTextSize_A19769.DataTransferOrder = 30;
                    this.dispMenuGeneralTopZoneTextSize_A19769.ShowHexValue = false;
                }
                if (producerFields.Contains("DRSMFlipDisplayState_A24778"))
                {
                    this.dRSMFlipDisplayState_A24778 = new AcpListField(0, this, "DRSMFlipDisplayState_A24778", AcgResources.ID_TEXTCONFIGURATIONDRSMDISPLAYORIENTATION, LOVs.DRSMFlipDisplayState_A24778LovStrs);
                    this.dRSMFlipDisplayState_A24778.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.dRSMFlipDisplayState_A24778.DataTransferOrder = 126;
                }
                if (producerFields.Contains("RadErgoWideStealthSaveDayNightMode_A36492"))
                {
                    this.radErgoWideStealthSaveDayNightMode_A36492 = new AcpField<bool>(false, this, "RadErgoWideStealthSaveDayNightMode_A36492", AcgResources.ID_SAVEDAYNIGHTMODE);
                    this.radErgoWideStealthSaveDayNightMode_A36492.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.radErgoWideStealthSaveDayNightMode_A36492.DataTransferOrder = 60;
                }
                if (producerFields.Contains("RadErgoDisGeneralSysRegIndicator_A37603"))
                {
                    this.radErgoDisGeneralSysRegIndicator_A37603 = new AcpListField(0, this, "RadErgoDisGeneralSysRegIndicator_A37603", AcgResources.ID_SYSTEMREGISTRATIONINDICATOR, LOVs.RadErgoDisGeneralSysRegIndicator_A37603LovStrs);
                    this.radErgoDisGeneralSysRegIndicator_A37603.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.radErgoDisGeneralSysRegIndicator_A37603.DataTransferOrder = 128;
                }
                if (producerFields.Contains("DispMenuGeneralSiteTrunkingIndicator_A7426"))
                {
                    this.dispMenuGeneralSiteTrunkingIndicator_A7426 = new AcpListField(2, this, "DispMenuGeneralSiteTrunkingIndicator_A7426", AcgResources.ID_SITETRUNKINGINDICATOR, LOVs.DispMenuGeneralSiteTrunkingIndicator_A7426LovStrs);
                    this.dispMenuGeneralSiteTrunkingIndicator_A7426.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.dispMenuGeneralSiteTrunkingIndicator_A7426.DataTransferOrder = 22;
                }
                if (producerFields.Contains("DispMenuGeneralFastScrollRatems_A8014"))
                {
                    // Each rebuilt scroll rate gets a new UnpackFactorAndpackFactorWith25 and
                    // keeps its initial value (10 here, 40 for the slow rate), view and order. The
                    // 10, 250 and 10 passed in Init() are not passed here.
                    this.dispMenuGeneralFastScrollRatems_A8014 = new AcpRangeField<int, string>(10, new UnpackFactorAndpackFactorWith25(), this, "DispMenuGeneralFastScrollRatems_A8014", AcgResources.ID_SCROLLCONFIGURATIONFASTSCROLLRATEMS);
                    this.dispMenuGeneralFastScrollRatems_A8014.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.dispMenuGeneralFastScrollRatems_A8014.DataTransferOrder = 1;
                    this.dispMenuGeneralFastScrollRatems_A8014.ShowHexValue = false;
                }
                if (producerFields.Contains("DispMenuGeneralSlowScrollRatems_A9161"))
                {
                    this.dispMenuGeneralSlowScrollRatems_A9161 = new AcpRangeField<int, string>(40, new UnpackFactorAndpackFactorWith25(), this, "DispMenuGeneralSlowScrollRatems_A9161", AcgResources.ID_SCROLLCONFIGURATIONSLOWSCROLLRATEMS);
                    this.dispMenuGeneralSlowScrollRatems_A9161.DifferentiatedUserView = DifferentiatedUserViewType.BeginnerMode;
                    this.dispMenuGeneralSlowScrollRatems_A9161.DataTransferOrder = 2;
                    this.dispMenuGeneralSlowScrollRatems_A9161.ShowHexValue = false;
                }
                if (producerFields.Contains("RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160"))
                {
                    this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160 = new AcpListField(0, this, "RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160", AcgResources.ID_DVRSLOCALONLYINDICATOR, LOVs.RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160LovStrs);
                    this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedMode;
                    this.radErgoCfgDisplayGeneralLocalOnlyIndicator_A40160.DataTransferOrder = 129;
                }
                if (producerFields.Contains("RadErgoCfgDisplayGeneralLockMenuItem"))
                {
                    // Last conditional rebuild. The LOVs list name ends in "ItemsLovStrs" while
                    // the key string is "RadErgoCfgDisplayGeneralLockMenuItem", the same pairing
                    // as in Init().
                    this.radErgoCfgDisplayGeneralLockMenuItem = new AcpListField(0, this, "RadErgoCfgDisplayGeneralLockMenuItem", AcgResources.ID_LOCKMENUITEM, LOVs.RadErgoCfgDisplayGeneralLockMenuItemsLovStrs);
                    this.radErgoCfgDisplayGeneralLockMenuItem.DifferentiatedUserView = DifferentiatedUserViewType.DisplayNone;
                    this.radErgoCfgDisplayGeneralLockMenuItem.DataTransferOrder = 130;
                }
            }
            // Runs whether or not any field was rebuilt, so the section's name, Id 10020, label
            // and order 1 are written on every call.
            this.FeatureSectionName = "General";
            this.Id = 10020;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Empty override. The section keeps no stored reference to fill, and RefRadioWide looks
        /// feature 2045 up each time it is read.
        /// </summary>
        public override void PopulateReferences()
        {

        }

        /// <summary>
        /// Empty for the same reason: this class has no reference field to clear.
        /// </summary>
        public override void DropReferences()
        {

        }

        /// <summary>
        /// set the constraints across the fields in the feature section.
        /// </summary>
        public override void SetConstraints()
        {

            // Writes directly to the field objects, so it must run after construction or Init. It
            // must run again whenever Init or Init(List<string>) replaces these fields, because
            // the rule is set on the object, not on the section.
            this.radErgoWideStealthSaveDayNightMode_A36492.IsApplicable = DisplayAndMenuConstraints.ConSaveDayNightModeApp;
            // Both scroll rates receive the same IsValid rule, ConSetUpperLimitAsSlowScrollRate.
            // Whatever it checks is applied from either side of the fast/slow pair.
            this.dispMenuGeneralFastScrollRatems_A8014.IsValid = DisplayAndMenuConstraints.ConSetUpperLimitAsSlowScrollRate;
            this.dispMenuGeneralSlowScrollRatems_A9161.IsValid = DisplayAndMenuConstraints.ConSetUpperLimitAsSlowScrollRate;
        }

        /// <summary>
        /// set the dependents across the fields in the feature section.
        /// </summary>
        public override void SetupDependencies()
        {
            // RefRadioWide is dereferenced without a null check. Feature 2045 must therefore be
            // available with a RadioWide as its first entry before this runs, or the as cast
            // yields null and accessing DualRadio throws NullReferenceException. The
            // day/night-mode field is registered as a dependent of the dual-radio selection field.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoWideStealthSaveDayNightMode_A36492);
            // Registers the fast scroll rate as a dependent of the slow scroll rate. The next line
            // registers the reverse, so each of the two fields is listed as a dependent of the
            // other.
            this.dispMenuGeneralSlowScrollRatems_A9161.AddDependentObject(this.dispMenuGeneralFastScrollRatems_A8014);
            // Completes the two-way link with the slow scroll rate. This matches the shared
            // IsValid rule both fields receive in SetConstraints.
            this.dispMenuGeneralFastScrollRatems_A8014.AddDependentObject(this.dispMenuGeneralSlowScrollRatems_A9161);
        }
    }
}

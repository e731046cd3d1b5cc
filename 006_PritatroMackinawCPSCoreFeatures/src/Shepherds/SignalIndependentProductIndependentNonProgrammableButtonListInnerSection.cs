/*
 * Defines a serializable feature section that holds one button-list record made of five fields: a
 * key, two sparse list-of-values fields and two numeric range fields for press times. Init builds
 * and configures every field, then sets the section's name, Id 10032, UI label and transfer order.
 * The overload that takes producer field names rebuilds only the listed fields, and only during a
 * drop operation, before setting the same identity. The public properties forward reads and writes
 * to those field objects, so each field must exist before its properties are touched. On
 * deserialization, a correction step may reset the Feature value to 0 when a stored "Feature"
 * string differs from the current one and the BCO value is 65.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using ConstraintHelper;
using CommonResources;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    /// <summary>
    /// Marked serializable. Restoring an instance goes through the protected SerializationInfo
    /// constructor below, and that constructor does not call Init itself.
    /// </summary>
    [Serializable]
    public class SignalIndependentProductIndependentNonProgrammableButtonListInnerSection : FeatureSection
    {
        /// <summary>
        /// Key field of the record. The blank-value filter applies only in the ..._A21195Value
        /// setter, not in the UIValue setter.
        /// </summary>
        private AcpKeyField radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195;
        /// <summary>
        /// Declared as AcpListField, but both Init overloads assign an AcpSparseLOVField, which
        /// compiles only because the sparse type derives from AcpListField. The deserialization
        /// correction reads its Value and compares it with 65.
        /// </summary>
        private AcpListField radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777;
        /// <summary>
        /// Also built as an AcpSparseLOVField, but with a ModeUpDownSparseConverter instead of the
        /// plain SparseConverter. This is the field the deserialization correction may reset to 0.
        /// </summary>
        private AcpListField radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778;
        /// <summary>
        /// Range field for the short press time. Besides its numeric range, it registers 255 as a
        /// named custom value.
        /// </summary>
        private AcpSimpleRangeField radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime;
        /// <summary>
        /// Long-press counterpart of the field above, with its own numeric arguments but the same
        /// custom value and display settings.
        /// </summary>
        private AcpSimpleRangeField radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime;
        /// <summary>
        /// Builds the section for a parent node and runs the full Init straight away, so all five
        /// fields exist before any property below dereferences them.
        /// </summary>
        public SignalIndependentProductIndependentNonProgrammableButtonListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        /// <summary>
        /// Deserialization constructor. The base constructor runs first, then the Feature
        /// correction. That correction reads the Feature and BCO fields, so both must exist once
        /// the base constructor returns.
        /// </summary>
        protected SignalIndependentProductIndependentNonProgrammableButtonListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.PreDeserializerConstructor(info, context);
        }
        public override void Init()
        {
            // Each field gets a persisted name string and a resource label, and the key field also
            // gets the argument 14. The name string must stay identical to the literal tested in
            // Init(List<String>), or a drop operation would skip the field.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195 = new AcpKeyField(this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195", AcgResources.ID_KEY, 14);
            // Every field in this section is set to the All differentiated view and gets
            // DataTransferOrder -1, while the section itself gets 1 at the end of Init.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.DifferentiatedUserView = DifferentiatedUserViewType.All;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.DataTransferOrder = -1;
            // The sparse converter is built from the BCO index and id tables, and the display
            // strings are passed separately as the last argument. Keep all three LOVs members for
            // the same field together when editing.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777", AcgResources.ID_BCO, LOVs.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs);
            // IgnoreOnCompare is set only on the two list fields, not on the key field or the two
            // range fields.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.IgnoreOnCompare = true;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.DifferentiatedUserView = DifferentiatedUserViewType.All;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.DataTransferOrder = -1;
            // Same shape as the BCO field, except the first argument is 45 instead of 0 and the
            // converter is ModeUpDownSparseConverter. The two list fields otherwise receive
            // identical settings.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778 = new AcpSparseLOVField(45, new ModeUpDownSparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778", AcgResources.ID_FEATURE, LOVs.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs);
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.IgnoreOnCompare = true;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.DifferentiatedUserView = DifferentiatedUserViewType.All;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.DataTransferOrder = -1;
            // The first argument, 255, equals the value registered with AddCustomValue a few lines
            // below. The remaining numbers differ from the long-press field (0, 124 and 0, 50
            // here; 0, 25 and 0, 250 there), so edit them per field rather than copying.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.All;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.DataTransferOrder = -1;
            // Registers 255 as a custom value labelled with the radio-wide resource. Both
            // press-time fields register the same value and label.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.ShowHexValue = false;
            // Cross-recordset validation is enabled only on the two press-time fields.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.ValidateAcrossRecset = true;
            // Long-press field, configured with the same steps as the short-press field but with
            // its own range arguments.
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.All;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.DataTransferOrder = -1;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.ShowHexValue = false;
            this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.ValidateAcrossRecset = true;
            // Section identity is set after the fields. These four assignments are repeated at the
            // end of Init(List<String>), so a change to the name, Id 10032, label or order must be
            // made in both places.
            FeatureSectionName = "Signal Independent Product Independent Non-Programmable Button List";
            Id = 10032;
            UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Partial initialization for fields supplied by a producer. Fields are rebuilt only when
        /// AppInfoManager.DropOperation is true and the list is non-null, and then only those whose
        /// exact name appears in the list. For example, a list holding just the ShortPressTime name
        /// replaces that one field and leaves the other four instances untouched. Outside a drop,
        /// or with a null list, no field is created or replaced.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // In a drop operation, initialize only the payload fields
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains uses exact, case-sensitive string equality, so this literal must
                // match the name passed to the field constructor here and in Init.
                if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195"))
                {
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195 = new AcpKeyField(this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195", AcgResources.ID_KEY, 14);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777"))
                {
                    // A rebuilt field replaces the previous instance outright, so any state held
                    // by the old field object is no longer reachable through this section.
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777", AcgResources.ID_BCO, LOVs.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.IgnoreOnCompare = true;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778"))
                {
                    // Rebuilt with the same arguments as in Init, including the 45 and the
                    // ModeUpDownSparseConverter. If the two copies diverge, a dropped Feature
                    // field would be configured differently from a fresh one.
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778 = new AcpSparseLOVField(45, new ModeUpDownSparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778", AcgResources.ID_FEATURE, LOVs.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.IgnoreOnCompare = true;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime"))
                {
                    // Includes the 255 custom value, hex setting and cross-recordset validation
                    // flag, matching the Init copy step for step.
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.DataTransferOrder = -1;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.ShowHexValue = false;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime"))
                {
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.All;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.DataTransferOrder = -1;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.ShowHexValue = false;
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.ValidateAcrossRecset = true;
                }
            }
            // Runs on every path, including non-drop calls and a null list, so the section
            // identity is set even when no field is touched.
            FeatureSectionName = "Signal Independent Product Independent Non-Programmable Button List";
            Id = 10032;
            UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// This and the next three overrides have empty bodies and do not call the base
        /// implementation. Calling PopulateReferences, DropReferences, SetConstraints or
        /// SetupDependencies on this section therefore does nothing.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        public override void SetConstraints()
        {
        }
        public override void SetupDependencies()
        {
        }
        /// <summary>
        /// Section-level diff flag, taken from the inherited _HasDiffs. Each field also has its own
        /// _HasDiffs, exposed by the per-field ..._HasDiffs properties.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        /// <summary>
        /// Raw string value of the key. The setter ignores empty and whitespace-only input and
        /// keeps the previous key, but stores accepted input untrimmed. For example, "   " is
        /// dropped, while " 12 " is stored as " 12 ".
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195Value
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Value;
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Value = value;
                }
            }
        }
        /// <summary>
        /// UI-facing key accessor. Unlike the setter above, it assigns every value, blank ones
        /// included. Its getter returns the same Value, rather than a separate UIValue as the list
        /// and range fields do.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_UIValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Value;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object itself, so callers can reach settings beyond those forwarded by
        /// the properties below.
        /// </summary>
        public AcpKeyField RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195; }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable each read and write the matching flag on the key
        /// field directly, with no extra checks.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_Applicable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Applicable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Applicable = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_Valid
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Valid; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Valid = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_Visible
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Visible; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Visible = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_Editable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Editable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.Editable = value; }
        }
        /// <summary>
        /// Internal, read-only accessor for the field's UIName. No setter is offered.
        /// </summary>
        internal string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_UILabel
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.UIName; }
        }
        /// <summary>
        /// The static and dynamic hidden flags are internal pass-throughs, separate from the public
        /// Visible flag.
        /// </summary>
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_HiddenStatic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.HiddenStatic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_HiddenDynamic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.HiddenDynamic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag read from the key field's own _HasDiffs, independent of the
        /// section-level HasDiffs.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195_HasDiffs
        {
            get { return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195._HasDiffs; }
        }
        /// <summary>
        /// Integer value of the BCO list field. The deserialization correction compares this value
        /// with 65.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777Value
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value = value;
            }
        }
        /// <summary>
        /// String counterpart of the BCO value, forwarded to the field's UIValue rather than its
        /// Value.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_UIValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.UIValue;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.UIValue = value;
            }
        }
        /// <summary>
        /// Typed as AcpListField even though Init stores an AcpSparseLOVField, so callers that need
        /// sparse-specific members must cast.
        /// </summary>
        public AcpListField RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777; }
        }

        /// <summary>
        /// Flag pass-throughs for the BCO field, following the same pattern as the key field's.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Applicable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Applicable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Applicable = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Valid
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Valid; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Valid = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Visible
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Visible; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Visible = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_Editable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Editable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Editable = value; }
        }
        internal string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_UILabel
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.UIName; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_HiddenStatic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.HiddenStatic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_HiddenDynamic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.HiddenDynamic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.HiddenDynamic = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777_HasDiffs
        {
            get { return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777._HasDiffs; }
        }
        /// <summary>
        /// Integer value of the Feature list field. The deserialization correction writes 0 through
        /// this property.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778Value
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value = value;
            }
        }
        /// <summary>
        /// String form of the Feature value. This is what the correction compares with the stored
        /// "Feature" entry.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_UIValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.UIValue;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.UIValue = value;
            }
        }
        /// <summary>
        /// Typed as AcpListField while holding the sparse field backed by
        /// ModeUpDownSparseConverter.
        /// </summary>
        public AcpListField RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778; }
        }

        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Applicable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Applicable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Applicable = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Valid
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Valid; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Valid = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Visible
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Visible; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Visible = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_Editable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Editable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Editable = value; }
        }
        internal string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_UILabel
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.UIName; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_HiddenStatic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.HiddenStatic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_HiddenDynamic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.HiddenDynamic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.HiddenDynamic = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_HasDiffs
        {
            get { return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778._HasDiffs; }
        }
        /// <summary>
        /// Short press time as an integer. Besides the range given in Init, 255 is registered as a
        /// custom value, so readers should expect that value too.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTimeValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Value;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Value = value;
            }
        }
        /// <summary>
        /// String form of the short press time, forwarded to the field's UIValue as the counterpart
        /// of the integer Value above.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_UIValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.UIValue;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.UIValue = value;
            }
        }
        /// <summary>
        /// Exposes the range field so callers can reach settings not forwarded here, such as its
        /// custom values.
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime; }
        }

        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_Applicable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Applicable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Applicable = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_Valid
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Valid; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Valid = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_Visible
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Visible; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Visible = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_Editable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Editable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.Editable = value; }
        }
        internal string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_UILabel
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.UIName; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_HiddenStatic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.HiddenStatic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_HiddenDynamic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.HiddenDynamic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime.HiddenDynamic = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime_HasDiffs
        {
            get { return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime._HasDiffs; }
        }
        /// <summary>
        /// Long press time as an integer. Like the short press time, it may hold the custom value
        /// 255.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTimeValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Value;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Value = value;
            }
        }
        public string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_UIValue
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.UIValue;
            }
            set
            {
                this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.UIValue = value;
            }
        }
        /// <summary>
        /// Direct access to the long-press range field object.
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime; }
        }

        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_Applicable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Applicable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Applicable = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_Valid
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Valid; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Valid = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_Visible
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Visible; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Visible = value; }
        }
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_Editable
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Editable; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.Editable = value; }
        }
        internal string RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_UILabel
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.UIName; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_HiddenStatic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.HiddenStatic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_HiddenDynamic
        {
            get { return this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.HiddenDynamic; }

            set { this.radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime.HiddenDynamic = value; }
        }
        /// <summary>
        /// Last per-field diff flag. The section has one such property for each of its five fields.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime_HasDiffs
        {
            get { return radErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime._HasDiffs; }
        }
        #region Helper Functions
        /// <summary>
        /// Looks up another feature's recordset by id through the parent recordset's container
        /// document. It returns null when either the parent recordset or its ContainerDoc is null,
        /// so callers must check the result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset returnRecSet = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                returnRecSet = (this.ParentRecset.ContainerDoc.GetFeature(id));
            }
            return returnRecSet;
        }
        /// <summary>
        /// Called from the deserialization constructor. It only forwards to the Feature correction
        /// below.
        /// </summary>
        private void PreDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            this.ShepherdsCorrectSparsLovsFeature(info, context);
        }
        /// <summary>
        /// Compares the Feature string saved in the serialization data with the field's current
        /// string form. When they differ and BCO is 65, it clears the Feature value to 0. The check
        /// happens only when UtilityMack.IsPortable returns true.
        /// </summary>
        private void ShepherdsCorrectSparsLovsFeature(SerializationInfo info, StreamingContext context)
        {
            // Both current values are read before the portability check and outside the try block,
            // so the Feature and BCO fields must exist when this runs, even if the check later
            // fails.
            string storedFeature, currentGraphicFeature = this.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778_UIValue;
            int currentSubItem = this.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777Value;
            // Outside the portable case, nothing is read from info and the Feature value is left
            // unchanged.
            if (ConstraintHelper.UtilityMack.IsPortable() == true)
            {
                try
                {
                    // SerializationInfo.GetValue throws when no "Feature" entry exists, and the
                    // cast throws if the entry is not a string. Either exception lands in the
                    // empty catch, leaving Feature unchanged.
                    storedFeature = (string)info.GetValue("Feature", typeof(string));
                    // Worked cases: stored "A", current "B" and BCO 65 resets Feature to 0. The
                    // same strings with BCO 64 change nothing, and equal strings change nothing
                    // whatever the BCO. The comparison is ordinal, so a difference in case counts
                    // as a mismatch, and a null stored entry differs from any non-null current
                    // value.
                    if (currentGraphicFeature != storedFeature && (currentSubItem == 65))
                    {
                        // Writes through the integer property, which sets the field's Value rather
                        // than its UIValue.
                        this.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778Value = 0;
                    }
                }
                catch (Exception) { /* do nothing*/}
            }
        }
        #endregion
    }
}

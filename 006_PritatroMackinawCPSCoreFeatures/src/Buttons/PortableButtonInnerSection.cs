/*
 * Holds the settings of one portable radio button as eight field objects. Each field is exposed
 * through forwarding properties for its value, display text, applicability, validity, visibility,
 * editability, label, hidden flags and pending differences. Init creates the fields with their
 * list, range and transfer settings, while the overload taking a name list rebuilds only the named
 * fields during a drop operation. SetupDependencies then links the two feature fields to switch,
 * menu, location, lock, emergency and radio-wide fields looked up through FeatureManager by id,
 * and SetConstraints attaches rule delegates from ButtonsConstraints. Both later steps dereference
 * the fields, so Init must run first.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Windows.Data;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    /// <summary>
    /// Marked for runtime serialization. Deserialization enters through the protected constructor
    /// taking SerializationInfo and StreamingContext rather than the public one, so Init is not run
    /// on that path.
    /// </summary>
    [Serializable]
    public class PortableButtonInnerSection : FeatureSection
    {
        /// <summary>
        /// Sparse list field for the conventional BCO choice. Init builds it from the matching
        /// index, id and string tables in LOVs with a SparseConverter, and gives it the Master
        /// view.
        /// </summary>
        private AcpListField btnGeneralConventionalBCO_A19543;
        /// <summary>
        /// Sparse list field for the trunking BCO choice, built from its own LOVs tables.
        /// SetupDependencies registers the five trunking switch positions as its dependents.
        /// </summary>
        private AcpListField btnTrunkingPortableTrunkingBCO_A19545;
        /// <summary>
        /// Key field identifying the knob or button being edited. The Value wrapper below ignores
        /// blank input, but the UIValue wrapper does not.
        /// </summary>
        private AcpKeyField btnPortableButtonKey_A22557;
        /// <summary>
        /// Declared with the generic string field type but created as an AcpStringField in Init.
        /// SetConstraints makes it always non-editable, and SetupDependencies registers the
        /// trunking feature field as its dependent.
        /// </summary>
        private AcpField<string> btnPortableButtonName_A22558;
        /// <summary>
        /// Feature list field for conventional mode, using a ZoneBankSparseConverter and
        /// cross-record-set validation. It takes part in more dependency links than any other field
        /// in this section.
        /// </summary>
        private AcpListField btnGeneralConventionalFeature_A19544;
        /// <summary>
        /// Trunking counterpart of the conventional feature field. SetupDependencies registers each
        /// of the two feature fields as a dependent of the other.
        /// </summary>
        private AcpListField btnTrunkingPortableButtonFeature_A19546;
        /// <summary>
        /// Init stores an AcpSimpleRangeField here, which this declared type accepts. Unlike the
        /// short-press field, this class gives it no Min, Max or step wrappers.
        /// </summary>
        private AcpCustomRangeField btnPortableTopButtonLongPressTime;
        /// <summary>
        /// Short-press range field. Its Min, Max and StepSize are reachable through the internal
        /// wrappers further down, and SetConstraints gives it applicability and validity rules.
        /// </summary>
        private AcpSimpleRangeField btnTopButtonShortPressTime;

        /// <summary>
        /// Creates every field at once through the parameterless Init. A section built this way is
        /// therefore ready for SetupDependencies and SetConstraints as soon as the constructor
        /// returns.
        /// </summary>
        public PortableButtonInnerSection(FeatureNode parent)
            : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor. It only forwards to the base and does not call Init, so
        /// this constructor itself creates none of the eight fields.
        /// </summary>
        protected PortableButtonInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Reports the section-level _HasDiffs flag kept by the base class. The per-field HasDiffs
        /// properties below read each field's own flag instead.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnGeneralConventionalBCO_A19543
         * This field contains the BCO that will take effect when the user presses the "Conv BCO" button on the radio. 
        ********************************************/

        public int BtnGeneralConventionalBCO_A19543Value
        {
            // Reads the list field's integer Value. The UIValue property below gives the text form
            // of the same setting held by the same object.
            get
            {
                return this.btnGeneralConventionalBCO_A19543.Value;
            }

            set
            {
                // The value is handed to the field object as is, with no check or conversion in
                // this wrapper.
                this.btnGeneralConventionalBCO_A19543.Value = value;
            }
        }

        /// <summary>
        /// Text form of the conventional BCO, read and written through the field's UIValue rather
        /// than its integer Value. Both properties act on one field object.
        /// </summary>
        public string BtnGeneralConventionalBCO_A19543_UIValue
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.UIValue;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.UIValue = value;
            }
        }

        /// <summary>
        /// Exposes the field object itself, so callers can reach members that have no wrapper here.
        /// After a drop-time rebuild this returns the new object, and any reference taken earlier
        /// still points at the replaced one.
        /// </summary>
        public AcpListField BtnGeneralConventionalBCO_A19543
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable all forward both get and set to the field
        /// object, so setting one of them here changes the field directly.
        /// </summary>
        public bool BtnGeneralConventionalBCO_A19543_Applicable
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.Applicable;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.Applicable = value;
            }
        }

        public bool BtnGeneralConventionalBCO_A19543_Valid
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.Valid;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.Valid = value;
            }
        }

        public bool BtnGeneralConventionalBCO_A19543_Visible
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.Visible;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.Visible = value;
            }
        }

        public bool BtnGeneralConventionalBCO_A19543_Editable
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.Editable;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.Editable = value;
            }
        }

        /// <summary>
        /// Internal and getter-only, so code outside the assembly cannot read the label, and no
        /// code can set it through this class.
        /// </summary>
        internal string BtnGeneralConventionalBCO_A19543_UILabel
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.UIName;
            }
        }

        /// <summary>
        /// The field keeps separate static and dynamic hidden flags. These internal wrappers read
        /// and write each flag on its own without touching the other.
        /// </summary>
        internal bool BtnGeneralConventionalBCO_A19543_HiddenStatic
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.HiddenStatic;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.HiddenStatic = value;
            }
        }

        internal bool BtnGeneralConventionalBCO_A19543_HiddenDynamic
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543.HiddenDynamic;
            }

            set
            {
                this.btnGeneralConventionalBCO_A19543.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only: forwards the field's own _HasDiffs flag. With no setter here, the flag can
        /// only change inside the field.
        /// </summary>
        public bool BtnGeneralConventionalBCO_A19543_HasDiffs
        {
            get
            {
                return this.btnGeneralConventionalBCO_A19543._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnTrunkingPortableTrunkingBCO_A19545
         * This field contains the BCO that will take effect when the user presses the "Conv BCO" or "Trunking BCO" buttons on the radio. 
        ********************************************/

        public int BtnTrunkingPortableTrunkingBCO_A19545Value
        {
            get
            {
                // Integer value of the trunking BCO list field. SetupDependencies registers the
                // five trunking switch positions as its dependents.
                return this.btnTrunkingPortableTrunkingBCO_A19545.Value;
            }

            set
            {
                // Passes the value to the field unchanged. No clamping, lookup or blank check
                // happens in this class.
                this.btnTrunkingPortableTrunkingBCO_A19545.Value = value;
            }
        }

        public string BtnTrunkingPortableTrunkingBCO_A19545_UIValue
        {
            get
            {
                // Text form of the trunking BCO. The int and string properties share the one
                // underlying field object.
                return this.btnTrunkingPortableTrunkingBCO_A19545.UIValue;
            }

            set
            {
                this.btnTrunkingPortableTrunkingBCO_A19545.UIValue = value;
            }
        }

        /// <summary>
        /// Returns whichever field object Init or the drop-time Init stored most recently.
        /// </summary>
        public AcpListField BtnTrunkingPortableTrunkingBCO_A19545
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545;
            }
        }

        public bool BtnTrunkingPortableTrunkingBCO_A19545_Applicable
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545.Applicable;
            }

            set
            {
                this.btnTrunkingPortableTrunkingBCO_A19545.Applicable = value;
            }
        }

        /// <summary>
        /// Valid can be written as well as read, so a caller can set the field's validity flag
        /// directly through this wrapper.
        /// </summary>
        public bool BtnTrunkingPortableTrunkingBCO_A19545_Valid
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545.Valid;
            }

            set
            {
                this.btnTrunkingPortableTrunkingBCO_A19545.Valid = value;
            }
        }

        public bool BtnTrunkingPortableTrunkingBCO_A19545_Visible
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545.Visible;
            }

            set
            {
                // Visible forwards straight to the field. It is separate from the hidden flags,
                // which have their own internal wrappers below.
                this.btnTrunkingPortableTrunkingBCO_A19545.Visible = value;
            }
        }

        public bool BtnTrunkingPortableTrunkingBCO_A19545_Editable
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545.Editable;
            }

            set
            {
                this.btnTrunkingPortableTrunkingBCO_A19545.Editable = value;
            }
        }

        internal string BtnTrunkingPortableTrunkingBCO_A19545_UILabel
        {
            get
            {
                // Getter-only access to the field's UIName for code in this assembly.
                return this.btnTrunkingPortableTrunkingBCO_A19545.UIName;
            }
        }

        internal bool BtnTrunkingPortableTrunkingBCO_A19545_HiddenStatic
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545.HiddenStatic;
            }

            set
            {
                // Sets only the static hidden flag. The dynamic flag is handled by the next
                // wrapper.
                this.btnTrunkingPortableTrunkingBCO_A19545.HiddenStatic = value;
            }
        }

        internal bool BtnTrunkingPortableTrunkingBCO_A19545_HiddenDynamic
        {
            get
            {
                return this.btnTrunkingPortableTrunkingBCO_A19545.HiddenDynamic;
            }

            set
            {
                this.btnTrunkingPortableTrunkingBCO_A19545.HiddenDynamic = value;
            }
        }

        public bool BtnTrunkingPortableTrunkingBCO_A19545_HasDiffs
        {
            get
            {
                // Per-field diff flag for the trunking BCO, taken from the field's _HasDiffs.
                return this.btnTrunkingPortableTrunkingBCO_A19545._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnPortableButtonKey_A22557
         * Use this field to enter the knob or programmable button key being edited.
        ********************************************/

        public string BtnPortableButtonKey_A22557Value
        {
            get
            {
                // Returns the key field's stored string Value.
                return this.btnPortableButtonKey_A22557.Value;
            }

            set
            {
                // Blank or whitespace-only input is dropped. For example, "  " trims to an empty
                // string and the key keeps its previous value. The untrimmed string is what gets
                // stored, so " K1 " is written with its spaces.
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    this.btnPortableButtonKey_A22557.Value = value;
                }
            }
        }

        public string BtnPortableButtonKey_A22557_UIValue
        {
            get
            {
                // The key field has no separate display text, so the UI value returned here is the
                // same string as Value.
                return this.btnPortableButtonKey_A22557.Value;
            }

            set
            {
                // Unlike the Value setter above, this one writes without the blank check, so an
                // empty or whitespace string does reach the key field.
                this.btnPortableButtonKey_A22557.Value = value;
            }
        }

        public AcpKeyField BtnPortableButtonKey_A22557
        {
            get
            {
                // Exposes the AcpKeyField object. Init gives it the Master view and transfer order
                // 4.
                return this.btnPortableButtonKey_A22557;
            }
        }

        public bool BtnPortableButtonKey_A22557_Applicable
        {
            get
            {
                return this.btnPortableButtonKey_A22557.Applicable;
            }

            set
            {
                // Applicability of the key is set on the field itself. SetConstraints attaches no
                // rule to the key field.
                this.btnPortableButtonKey_A22557.Applicable = value;
            }
        }

        public bool BtnPortableButtonKey_A22557_Valid
        {
            get
            {
                return this.btnPortableButtonKey_A22557.Valid;
            }

            set
            {
                this.btnPortableButtonKey_A22557.Valid = value;
            }
        }

        public bool BtnPortableButtonKey_A22557_Visible
        {
            get
            {
                return this.btnPortableButtonKey_A22557.Visible;
            }

            set
            {
                // Visible is forwarded to the key field as is.
                this.btnPortableButtonKey_A22557.Visible = value;
            }
        }

        public bool BtnPortableButtonKey_A22557_Editable
        {
            get
            {
                return this.btnPortableButtonKey_A22557.Editable;
            }

            set
            {
                this.btnPortableButtonKey_A22557.Editable = value;
            }
        }

        internal string BtnPortableButtonKey_A22557_UILabel
        {
            get
            {
                // Returns the key field's UIName. The property is internal and read-only.
                return this.btnPortableButtonKey_A22557.UIName;
            }
        }

        internal bool BtnPortableButtonKey_A22557_HiddenStatic
        {
            get
            {
                return this.btnPortableButtonKey_A22557.HiddenStatic;
            }

            set
            {
                // Writes only the static hidden flag of the key field.
                this.btnPortableButtonKey_A22557.HiddenStatic = value;
            }
        }

        internal bool BtnPortableButtonKey_A22557_HiddenDynamic
        {
            get
            {
                return this.btnPortableButtonKey_A22557.HiddenDynamic;
            }

            set
            {
                // Writes only the dynamic hidden flag of the key field.
                this.btnPortableButtonKey_A22557.HiddenDynamic = value;
            }
        }

        public bool BtnPortableButtonKey_A22557_HasDiffs
        {
            get
            {
                // Read-only diff flag of the key field.
                return this.btnPortableButtonKey_A22557._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnPortableButtonName_A22558
         * This is a text entry field for qualifying key programming. It can be used as a text ID to identify the programming location of a programmable button.
        ********************************************/

        public string BtnPortableButtonName_A22558Value
        {
            get
            {
                // Reads the name string from the field through the generic AcpField<string> type.
                return this.btnPortableButtonName_A22558.Value;
            }

            set
            {
                // Unlike the key setter, no trimming or blank check is applied, so any string,
                // including an empty one, is stored.
                this.btnPortableButtonName_A22558.Value = value;
            }
        }

        public AcpField<string> BtnPortableButtonName_A22558
        {
            get
            {
                // Returned as AcpField<string>, although Init creates an AcpStringField. Callers
                // see only the members of the declared type.
                return this.btnPortableButtonName_A22558;
            }
        }

        public string BtnPortableButtonName_A22558_UIValue
        {
            get
            {
                // The name has no separate display form, so UIValue and Value are the same string.
                return this.btnPortableButtonName_A22558.Value;
            }

            set
            {
                // Writes the same Value as the setter above.
                this.btnPortableButtonName_A22558.Value = value;
            }
        }

        public bool BtnPortableButtonName_A22558_Applicable
        {
            get
            {
                return this.btnPortableButtonName_A22558.Applicable;
            }

            set
            {
                // Forwards applicability to the name field. SetConstraints attaches no
                // applicability rule to it.
                this.btnPortableButtonName_A22558.Applicable = value;
            }
        }

        public bool BtnPortableButtonName_A22558_Valid
        {
            get
            {
                return this.btnPortableButtonName_A22558.Valid;
            }

            set
            {
                this.btnPortableButtonName_A22558.Valid = value;
            }
        }

        public bool BtnPortableButtonName_A22558_Visible
        {
            get
            {
                return this.btnPortableButtonName_A22558.Visible;
            }

            set
            {
                this.btnPortableButtonName_A22558.Visible = value;
            }
        }

        public bool BtnPortableButtonName_A22558_Editable
        {
            get
            {
                return this.btnPortableButtonName_A22558.Editable;
            }

            set
            {
                // Forwards the field's Editable flag. SetConstraints separately assigns IsEditable
                // the always-non-editable constraint.
                this.btnPortableButtonName_A22558.Editable = value;
            }
        }

        internal string BtnPortableButtonName_A22558_UILabel
        {
            get
            {
                return this.btnPortableButtonName_A22558.UIName;
            }
        }

        internal bool BtnPortableButtonName_A22558_HiddenStatic
        {
            get
            {
                return this.btnPortableButtonName_A22558.HiddenStatic;
            }

            set
            {
                // Static hidden flag of the name field, written directly.
                this.btnPortableButtonName_A22558.HiddenStatic = value;
            }
        }

        internal bool BtnPortableButtonName_A22558_HiddenDynamic
        {
            get
            {
                return this.btnPortableButtonName_A22558.HiddenDynamic;
            }

            set
            {
                this.btnPortableButtonName_A22558.HiddenDynamic = value;
            }
        }

        public bool BtnPortableButtonName_A22558_HasDiffs
        {
            get
            {
                // Read-only diff flag of the name field.
                return this.btnPortableButtonName_A22558._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnGeneralConventionalFeature_A19544
         * Use this field to select the feature (function or Menu Item) to take effect when the user presses the knob or key being edited.
        ********************************************/

        public int BtnGeneralConventionalFeature_A19544Value
        {
            get
            {
                // Integer value of the conventional feature choice. The trunking feature field is
                // registered as its dependent.
                return this.btnGeneralConventionalFeature_A19544.Value;
            }

            set
            {
                // Passes the value directly to the field object. Nothing in this wrapper calls the
                // constraint delegates.
                this.btnGeneralConventionalFeature_A19544.Value = value;
            }
        }

        public string BtnGeneralConventionalFeature_A19544_UIValue
        {
            get
            {
                // Text form of the conventional feature, read through the field's UIValue.
                return this.btnGeneralConventionalFeature_A19544.UIValue;
            }

            set
            {
                this.btnGeneralConventionalFeature_A19544.UIValue = value;
            }
        }

        public AcpListField BtnGeneralConventionalFeature_A19544
        {
            get
            {
                // Field object for the conventional feature. In SetupDependencies it is a
                // dependent of many outside fields and also holds dependents of its own, such as
                // the switch positions.
                return this.btnGeneralConventionalFeature_A19544;
            }
        }

        public bool BtnGeneralConventionalFeature_A19544_Applicable
        {
            get
            {
                return this.btnGeneralConventionalFeature_A19544.Applicable;
            }

            set
            {
                // Applicability is set on the field directly. SetConstraints gives this field
                // index, value-setting and cross-record-set rules, but no applicability rule.
                this.btnGeneralConventionalFeature_A19544.Applicable = value;
            }
        }

        public bool BtnGeneralConventionalFeature_A19544_Valid
        {
            get
            {
                return this.btnGeneralConventionalFeature_A19544.Valid;
            }

            set
            {
                // Writes the validity flag directly. The IsIndexValid delegate from SetConstraints
                // is a separate member of the field.
                this.btnGeneralConventionalFeature_A19544.Valid = value;
            }
        }

        public bool BtnGeneralConventionalFeature_A19544_Visible
        {
            get
            {
                return this.btnGeneralConventionalFeature_A19544.Visible;
            }

            set
            {
                this.btnGeneralConventionalFeature_A19544.Visible = value;
            }
        }

        public bool BtnGeneralConventionalFeature_A19544_Editable
        {
            get
            {
                return this.btnGeneralConventionalFeature_A19544.Editable;
            }

            set
            {
                // Editable flag of the conventional feature, forwarded as is.
                this.btnGeneralConventionalFeature_A19544.Editable = value;
            }
        }

        internal string BtnGeneralConventionalFeature_A19544_UILabel
        {
            get
            {
                // Internal, read-only UIName of the conventional feature field.
                return this.btnGeneralConventionalFeature_A19544.UIName;
            }
        }

        internal bool BtnGeneralConventionalFeature_A19544_HiddenStatic
        {
            get
            {
                return this.btnGeneralConventionalFeature_A19544.HiddenStatic;
            }

            set
            {
                this.btnGeneralConventionalFeature_A19544.HiddenStatic = value;
            }
        }

        internal bool BtnGeneralConventionalFeature_A19544_HiddenDynamic
        {
            get
            {
                return this.btnGeneralConventionalFeature_A19544.HiddenDynamic;
            }

            set
            {
                // Dynamic hidden flag of the conventional feature, written directly.
                this.btnGeneralConventionalFeature_A19544.HiddenDynamic = value;
            }
        }

        public bool BtnGeneralConventionalFeature_A19544_HasDiffs
        {
            get
            {
                // Read-only diff flag of the conventional feature.
                return this.btnGeneralConventionalFeature_A19544._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnTrunkingPortableButtonFeature_A19546
         * Use this field to select the feature (function or Menu Item) to take effect when the user presses the knob or key being edited.
            This feature will be used when in Trunking or Portable operational mode.
        ********************************************/

        public int BtnTrunkingPortableButtonFeature_A19546Value
        {
            get
            {
                // Integer value of the trunking feature choice. The conventional feature and the
                // switch positions are registered as its dependents.
                return this.btnTrunkingPortableButtonFeature_A19546.Value;
            }

            set
            {
                // Passes the value to the field without any check here.
                this.btnTrunkingPortableButtonFeature_A19546.Value = value;
            }
        }

        public string BtnTrunkingPortableButtonFeature_A19546_UIValue
        {
            get
            {
                // Text form of the trunking feature, read through UIValue.
                return this.btnTrunkingPortableButtonFeature_A19546.UIValue;
            }

            set
            {
                this.btnTrunkingPortableButtonFeature_A19546.UIValue = value;
            }
        }

        public AcpListField BtnTrunkingPortableButtonFeature_A19546
        {
            get
            {
                // Field object for the trunking feature. SetConstraints gives it its own index,
                // editability and value-setting rules.
                return this.btnTrunkingPortableButtonFeature_A19546;
            }
        }

        public bool BtnTrunkingPortableButtonFeature_A19546_Applicable
        {
            get
            {
                return this.btnTrunkingPortableButtonFeature_A19546.Applicable;
            }

            set
            {
                this.btnTrunkingPortableButtonFeature_A19546.Applicable = value;
            }
        }

        public bool BtnTrunkingPortableButtonFeature_A19546_Valid
        {
            get
            {
                return this.btnTrunkingPortableButtonFeature_A19546.Valid;
            }

            set
            {
                // Writes the field's validity flag directly.
                this.btnTrunkingPortableButtonFeature_A19546.Valid = value;
            }
        }

        public bool BtnTrunkingPortableButtonFeature_A19546_Visible
        {
            get
            {
                return this.btnTrunkingPortableButtonFeature_A19546.Visible;
            }

            set
            {
                this.btnTrunkingPortableButtonFeature_A19546.Visible = value;
            }
        }

        public bool BtnTrunkingPortableButtonFeature_A19546_Editable
        {
            get
            {
                return this.btnTrunkingPortableButtonFeature_A19546.Editable;
            }

            set
            {
                // Writes Editable directly. The IsEditable delegate set in SetConstraints is a
                // separate member of the same field.
                this.btnTrunkingPortableButtonFeature_A19546.Editable = value;
            }
        }

        internal string BtnTrunkingPortableButtonFeature_A19546_UILabel
        {
            get
            {
                // Internal, read-only UIName of the trunking feature field.
                return this.btnTrunkingPortableButtonFeature_A19546.UIName;
            }
        }

        internal bool BtnTrunkingPortableButtonFeature_A19546_HiddenStatic
        {
            get
            {
                return this.btnTrunkingPortableButtonFeature_A19546.HiddenStatic;
            }

            set
            {
                this.btnTrunkingPortableButtonFeature_A19546.HiddenStatic = value;
            }
        }

        internal bool BtnTrunkingPortableButtonFeature_A19546_HiddenDynamic
        {
            get
            {
                return this.btnTrunkingPortableButtonFeature_A19546.HiddenDynamic;
            }

            set
            {
                // Dynamic hidden flag of the trunking feature.
                this.btnTrunkingPortableButtonFeature_A19546.HiddenDynamic = value;
            }
        }

        public bool BtnTrunkingPortableButtonFeature_A19546_HasDiffs
        {
            get
            {
                // Read-only diff flag of the trunking feature.
                return this.btnTrunkingPortableButtonFeature_A19546._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnPortableTopButtonLongPressTime
         * This is the minimum length of time that the button must be pressed and held for it to be treated as a long-press. Used if there are multiple programmed function (one for each kind of press).
        ********************************************/

        public int BtnPortableTopButtonLongPressTimeValue
        {
            get
            {
                // Integer value of the long-press time as stored in the range field.
                return this.btnPortableTopButtonLongPressTime.Value;
            }

            set
            {
                // Stored without a range check in this class. SetConstraints attaches an IsValid
                // rule to the field.
                this.btnPortableTopButtonLongPressTime.Value = value;
            }
        }

        public string BtnPortableTopButtonLongPressTime_UIValue
        {
            get
            {
                // Text form of the long-press time.
                return this.btnPortableTopButtonLongPressTime.UIValue;
            }

            set
            {
                this.btnPortableTopButtonLongPressTime.UIValue = value;
            }
        }

        public AcpCustomRangeField BtnPortableTopButtonLongPressTime
        {
            get
            {
                // Returned as AcpCustomRangeField, the declared field type, though the object is
                // the simple range field created in Init. SetConstraints attaches IsApplicable and
                // IsValid through this property.
                return this.btnPortableTopButtonLongPressTime;
            }
        }

        public bool BtnPortableTopButtonLongPressTime_Applicable
        {
            get
            {
                return this.btnPortableTopButtonLongPressTime.Applicable;
            }

            set
            {
                // Forwards to the field's Applicable flag. The IsApplicable rule shared with the
                // short-press field is a separate delegate.
                this.btnPortableTopButtonLongPressTime.Applicable = value;
            }
        }

        public bool BtnPortableTopButtonLongPressTime_Valid
        {
            get
            {
                return this.btnPortableTopButtonLongPressTime.Valid;
            }

            set
            {
                this.btnPortableTopButtonLongPressTime.Valid = value;
            }
        }

        public bool BtnPortableTopButtonLongPressTime_Visible
        {
            get
            {
                return this.btnPortableTopButtonLongPressTime.Visible;
            }

            set
            {
                // Visible flag of the long-press field, forwarded as is.
                this.btnPortableTopButtonLongPressTime.Visible = value;
            }
        }

        public bool BtnPortableTopButtonLongPressTime_Editable
        {
            get
            {
                return this.btnPortableTopButtonLongPressTime.Editable;
            }

            set
            {
                this.btnPortableTopButtonLongPressTime.Editable = value;
            }
        }

        internal string BtnPortableTopButtonLongPressTime_UILabel
        {
            get
            {
                // Internal, read-only UIName of the long-press field.
                return this.btnPortableTopButtonLongPressTime.UIName;
            }
        }

        internal bool BtnPortableTopButtonLongPressTime_HiddenStatic
        {
            get
            {
                return this.btnPortableTopButtonLongPressTime.HiddenStatic;
            }

            set
            {
                // Static hidden flag of the long-press field.
                this.btnPortableTopButtonLongPressTime.HiddenStatic = value;
            }
        }

        internal bool BtnPortableTopButtonLongPressTime_HiddenDynamic
        {
            get
            {
                return this.btnPortableTopButtonLongPressTime.HiddenDynamic;
            }

            set
            {
                this.btnPortableTopButtonLongPressTime.HiddenDynamic = value;
            }
        }

        public bool BtnlPortableTopButtonLongPressTime_HasDiffs
        {
            get
            {
                // Per-field diff flag for the long-press time, read from the field's _HasDiffs.
                return this.btnPortableTopButtonLongPressTime._HasDiffs;
            }
        }

        /********************************************
         * Field : BtnTopButtonShortPressTime
         * The length of time that this button (when having multiple programmed function by press-type - i.e. click, short-press and long-press) must be pressed and held in order to
        be accepted as a "short-press".
        ********************************************/

        public int BtnTopButtonShortPressTimeValue
        {
            get
            {
                // Integer value of the short-press time.
                return this.btnTopButtonShortPressTime.Value;
            }

            set
            {
                // No range check happens here. The field's Min and Max are exposed below, and
                // SetConstraints attaches an IsValid rule.
                this.btnTopButtonShortPressTime.Value = value;
            }
        }

        public string BtnTopButtonShortPressTime_UIValue
        {
            get
            {
                // Text form of the short-press time, forwarded to UIValue.
                return this.btnTopButtonShortPressTime.UIValue;
            }

            set
            {
                this.btnTopButtonShortPressTime.UIValue = value;
            }
        }

        public AcpSimpleRangeField BtnTopButtonShortPressTime
        {
            get
            {
                // SetConstraints goes through this property to attach IsApplicable and IsValid.
                return this.btnTopButtonShortPressTime;
            }
        }

        internal int BtnTopButtonShortPressTimeMin
        {
            get
            {
                // Lower bound kept on the range field. The internal setter lets code in this
                // assembly change it after Init.
                return this.btnTopButtonShortPressTime.Min;
            }

            set
            {
                this.btnTopButtonShortPressTime.Min = value;
            }
        }

        internal int BtnTopButtonShortPressTimeMax
        {
            get
            {
                // Upper bound of the short-press range, read and written on the field itself.
                return this.btnTopButtonShortPressTime.Max;
            }

            set
            {
                this.btnTopButtonShortPressTime.Max = value;
            }
        }

        internal int BtnTopButtonShortPressTimeStep
        {
            get
            {
                // Step size between allowed values, forwarded to the field's StepSize.
                return this.btnTopButtonShortPressTime.StepSize;
            }

            set
            {
                this.btnTopButtonShortPressTime.StepSize = value;
            }
        }

        public bool BtnTopButtonShortPressTime_Applicable
        {
            get
            {
                return this.btnTopButtonShortPressTime.Applicable;
            }

            set
            {
                // Writes the Applicable flag directly, separately from the IsApplicable rule set
                // in SetConstraints.
                this.btnTopButtonShortPressTime.Applicable = value;
            }
        }

        public bool BtnTopButtonShortPressTime_Valid
        {
            get
            {
                return this.btnTopButtonShortPressTime.Valid;
            }

            set
            {
                this.btnTopButtonShortPressTime.Valid = value;
            }
        }

        public bool BtnTopButtonShortPressTime_Visible
        {
            get
            {
                return this.btnTopButtonShortPressTime.Visible;
            }

            set
            {
                // Visible flag of the short-press field.
                this.btnTopButtonShortPressTime.Visible = value;
            }
        }

        public bool BtnTopButtonShortPressTime_Editable
        {
            get
            {
                return this.btnTopButtonShortPressTime.Editable;
            }

            set
            {
                this.btnTopButtonShortPressTime.Editable = value;
            }
        }

        internal string BtnTopButtonShortPressTime_UILabel
        {
            get
            {
                // Internal, read-only UIName of the short-press field.
                return this.btnTopButtonShortPressTime.UIName;
            }
        }

        internal bool BtnTopButtonShortPressTime_HiddenStatic
        {
            get
            {
                return this.btnTopButtonShortPressTime.HiddenStatic;
            }

            set
            {
                this.btnTopButtonShortPressTime.HiddenStatic = value;
            }
        }

        internal bool BtnTopButtonShortPressTime_HiddenDynamic
        {
            get
            {
                return this.btnTopButtonShortPressTime.HiddenDynamic;
            }

            set
            {
                // Dynamic hidden flag of the short-press field.
                this.btnTopButtonShortPressTime.HiddenDynamic = value;
            }
        }

        public bool BtnTopButtonShortPressTime_HasDiffs
        {
            get
            {
                // Read-only diff flag of the short-press field.
                return this.btnTopButtonShortPressTime._HasDiffs;
            }
        }

        public RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // Looks up the feature list under 2045 on every access, takes its first entry and
                // casts it with as, so a wrong type yields null rather than a cast exception.
                // Repeated calls repeat the lookup.
                return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            }
        }

        public Switches.Switches RefSwitches
        {
            get
            {
                // Same first-entry lookup for the Switches feature. SetupDependencies reads this
                // property twenty times, and each read performs the lookup again.
                return FeatureManager.GetFeature(2038)[0] as Switches.Switches;
            }
        }

        public MenuItems.MenuItems RefMenuItems
        {
            get
            {
                // First-entry lookup for the MenuItems feature. SetupDependencies reads it four
                // times.
                return FeatureManager.GetFeature(2088)[0] as MenuItems.MenuItems;
            }
        }

        public EmergencyWide.EmergencyWide RefEmergencyWide
        {
            get
            {
                // First-entry lookup for the EmergencyWide feature. It is used twice, once for
                // each feature field.
                return FeatureManager.GetFeature(2032)[0] as EmergencyWide.EmergencyWide;
            }
        }

        public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
                // First-entry lookup for the RadioErgonomicsWide feature. It is used twice, once
                // for each feature field.
                return FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }

        /// <summary>
        /// Fetches a feature through the parent record set's container document instead of
        /// FeatureManager. It returns null when that chain is incomplete.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null and is replaced only when both the parent record set and its
            // container document exist, so a section without a parent yields null instead of
            // throwing.
            IAcpRecordset recordset = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Asks the container document for the feature with the given id.
                recordset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recordset;
        }

        /// <summary>
        /// Builds all eight fields from scratch, then sets the section identity. Calling it again
        /// replaces every field object with a new one.
        /// </summary>
        public override void Init()
        {
            // Conventional BCO as a sparse list field, built from the LOVs index, id and string
            // tables.
            btnGeneralConventionalBCO_A19543 = new AcpSparseLOVField(148, new ConstraintHelper.SparseConverter(LOVs.indexBtnGeneralConventionalBCO_A19543LovStrs, LOVs.idBtnGeneralConventionalBCO_A19543LovStrs), this, "BtnGeneralConventionalBCO_A19543", AcgResources.ID_CONVENTIONALBCO, LOVs.BtnGeneralConventionalBCO_A19543LovStrs);
            btnGeneralConventionalBCO_A19543.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            // Transfer order -1 is shared by the two BCO fields and the name field.
            btnGeneralConventionalBCO_A19543.DataTransferOrder = -1;

            btnTrunkingPortableTrunkingBCO_A19545 = new AcpSparseLOVField(148, new ConstraintHelper.SparseConverter(LOVs.indexBtnTrunkingPortableTrunkingBCO_A19545LovStrs, LOVs.idBtnTrunkingPortableTrunkingBCO_A19545LovStrs), this, "BtnTrunkingPortableTrunkingBCO_A19545", AcgResources.ID_TRUNKINGBCO, LOVs.BtnTrunkingPortableTrunkingBCO_A19545LovStrs);
            btnTrunkingPortableTrunkingBCO_A19545.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            btnTrunkingPortableTrunkingBCO_A19545.DataTransferOrder = -1;

            // Master view is used only by the two BCO fields and this key. The other five fields
            // get the CPS view.
            btnPortableButtonKey_A22557 = new AcpKeyField(this, "BtnPortableButtonKey_A22557", AcgResources.ID_KEY, 14);
            btnPortableButtonKey_A22557.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            btnPortableButtonKey_A22557.DataTransferOrder = 4;

            // Created as an AcpStringField with the top-button resource as its first argument, the
            // CPS view and transfer order -1.
            btnPortableButtonName_A22558 = new AcpStringField(AcgResources.ID_TOPBUTTON, this, "BtnPortableButtonName_A22558", AcgResources.ID_NAME, 100);
            btnPortableButtonName_A22558.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
            btnPortableButtonName_A22558.DataTransferOrder = -1;

            // Uses the zone-bank sparse converter and an extra true argument, neither of which the
            // BCO fields use. Its transfer order 2 comes before the trunking feature's 3 and the
            // key's 4 in numeric order.
            btnGeneralConventionalFeature_A19544 = new AcpSparseLOVField(24, new global::Features.Converters.ZoneBankSparseConverter(LOVs.indexBtnGeneralConventionalFeature_A19544LovStrs, LOVs.idBtnGeneralConventionalFeature_A19544LovStrs), this, "BtnGeneralConventionalFeature_A19544", AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.BtnGeneralConventionalFeature_A19544LovStrs);
            btnGeneralConventionalFeature_A19544.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
            btnGeneralConventionalFeature_A19544.DataTransferOrder = 2;
            // Cross-record-set validation is turned on here and set again in SetConstraints.
            btnGeneralConventionalFeature_A19544.ValidateAcrossRecset=true;

            // Trunking feature field, built like the conventional one but with its own LOVs tables
            // and different numeric arguments.
            btnTrunkingPortableButtonFeature_A19546 = new AcpSparseLOVField(38, new global::Features.Converters.ZoneBankSparseConverter(LOVs.indexBtnTrunkingPortableButtonFeature_A19546LovStrs, LOVs.idBtnTrunkingPortableButtonFeature_A19546LovStrs), this, "BtnTrunkingPortableButtonFeature_A19546", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.BtnTrunkingPortableButtonFeature_A19546LovStrs);
            btnTrunkingPortableButtonFeature_A19546.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
            btnTrunkingPortableButtonFeature_A19546.DataTransferOrder = 3;
            btnTrunkingPortableButtonFeature_A19546.ValidateAcrossRecset = true;

            // Short-press range field with the CPS view and transfer order 33. Its constructor
            // arguments are repeated verbatim in the drop-time Init overload, so any change here
            // needs the same change there.
            btnTopButtonShortPressTime = new AcpSimpleRangeField(255, this, "BtnTopButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            btnTopButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
            btnTopButtonShortPressTime.DataTransferOrder = 33;
            // Adds 255 as an extra custom value labelled with the radio-wide resource string,
            // alongside the normal range.
            btnTopButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            // The value is shown without a hex form.
            btnTopButtonShortPressTime.ShowHexValue = false;
            btnTopButtonShortPressTime.ValidateAcrossRecset=true;

            // The long-press field is built the same way, with different numeric arguments and
            // transfer order 34. It also gets the same 255 custom value.
            btnPortableTopButtonLongPressTime = new AcpSimpleRangeField(255, this, "BtnPortableTopButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            btnPortableTopButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
            btnPortableTopButtonLongPressTime.DataTransferOrder = 34;
            btnPortableTopButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            btnPortableTopButtonLongPressTime.ShowHexValue = false;
            btnPortableTopButtonLongPressTime.ValidateAcrossRecset=true;

            // Section identity is set last: name, Id 10092, UI name and transfer order 1. The
            // drop-time overload sets the same four values.
            this.FeatureSectionName = "Portable Button";
            this.Id = 10092;
            this.UIName = AcgResources.ID_PORTABLEBUTTON;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Drop-time variant. When a drop operation is in progress and a name list is given, each
        /// field whose name appears in the list is rebuilt with the same settings as in Init, and
        /// the others keep their current objects. For example, a list holding only
        /// "BtnPortableButtonKey_A22557" replaces just the key field. Otherwise no field is
        /// touched.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions are needed. A null list or no drop operation skips every rebuild,
            // and execution falls through to the identity assignments.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains uses ordinary string equality, so names must match the field names
                // exactly, including case. A name listed twice still rebuilds the field once.
                if (producerFields.Contains("BtnGeneralConventionalBCO_A19543"))
                {
                    btnGeneralConventionalBCO_A19543 = new AcpSparseLOVField(148, new ConstraintHelper.SparseConverter(LOVs.indexBtnGeneralConventionalBCO_A19543LovStrs, LOVs.idBtnGeneralConventionalBCO_A19543LovStrs), this, "BtnGeneralConventionalBCO_A19543", AcgResources.ID_CONVENTIONALBCO, LOVs.BtnGeneralConventionalBCO_A19543LovStrs);
                    btnGeneralConventionalBCO_A19543.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    btnGeneralConventionalBCO_A19543.DataTransferOrder = -1;

                }

                // Trunking BCO rebuild, identical to its construction in Init.
                if (producerFields.Contains("BtnTrunkingPortableTrunkingBCO_A19545"))
                {
                    btnTrunkingPortableTrunkingBCO_A19545 = new AcpSparseLOVField(148, new ConstraintHelper.SparseConverter(LOVs.indexBtnTrunkingPortableTrunkingBCO_A19545LovStrs, LOVs.idBtnTrunkingPortableTrunkingBCO_A19545LovStrs), this, "BtnTrunkingPortableTrunkingBCO_A19545", AcgResources.ID_TRUNKINGBCO, LOVs.BtnTrunkingPortableTrunkingBCO_A19545LovStrs);
                    btnTrunkingPortableTrunkingBCO_A19545.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    btnTrunkingPortableTrunkingBCO_A19545.DataTransferOrder = -1;

                }

                // Key rebuild, keeping the Master view and transfer order 4.
                if (producerFields.Contains("BtnPortableButtonKey_A22557"))
                {
                    btnPortableButtonKey_A22557 = new AcpKeyField(this, "BtnPortableButtonKey_A22557", AcgResources.ID_KEY, 14);
                    btnPortableButtonKey_A22557.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    btnPortableButtonKey_A22557.DataTransferOrder = 4;

                }

                // Name rebuild, identical to Init.
                if (producerFields.Contains("BtnPortableButtonName_A22558"))
                {
                    btnPortableButtonName_A22558 = new AcpStringField(AcgResources.ID_TOPBUTTON, this, "BtnPortableButtonName_A22558", AcgResources.ID_NAME, 100);
                    btnPortableButtonName_A22558.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    btnPortableButtonName_A22558.DataTransferOrder = -1;

                }

                // Conventional feature rebuild, including cross-record-set validation.
                if (producerFields.Contains("BtnGeneralConventionalFeature_A19544"))
                {
                    btnGeneralConventionalFeature_A19544 = new AcpSparseLOVField(24, new global::Features.Converters.ZoneBankSparseConverter(LOVs.indexBtnGeneralConventionalFeature_A19544LovStrs, LOVs.idBtnGeneralConventionalFeature_A19544LovStrs), this, "BtnGeneralConventionalFeature_A19544", AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.BtnGeneralConventionalFeature_A19544LovStrs);
                    btnGeneralConventionalFeature_A19544.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    btnGeneralConventionalFeature_A19544.DataTransferOrder = 2;
                    btnGeneralConventionalFeature_A19544.ValidateAcrossRecset=true;

                }

                // Trunking feature rebuild, including cross-record-set validation.
                if (producerFields.Contains("BtnTrunkingPortableButtonFeature_A19546"))
                {
                    btnTrunkingPortableButtonFeature_A19546 = new AcpSparseLOVField(38, new global::Features.Converters.ZoneBankSparseConverter(LOVs.indexBtnTrunkingPortableButtonFeature_A19546LovStrs, LOVs.idBtnTrunkingPortableButtonFeature_A19546LovStrs), this, "BtnTrunkingPortableButtonFeature_A19546", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.BtnTrunkingPortableButtonFeature_A19546LovStrs);
                    btnTrunkingPortableButtonFeature_A19546.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    btnTrunkingPortableButtonFeature_A19546.DataTransferOrder = 3;
                    btnTrunkingPortableButtonFeature_A19546.ValidateAcrossRecset = true;

                }

                // Short-press rebuild, including the custom 255 value and hidden hex form.
                if (producerFields.Contains("BtnTopButtonShortPressTime"))
                {
                    btnTopButtonShortPressTime = new AcpSimpleRangeField(255, this, "BtnTopButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                    btnTopButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    btnTopButtonShortPressTime.DataTransferOrder = 33;
                    btnTopButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    btnTopButtonShortPressTime.ShowHexValue = false;
                    btnTopButtonShortPressTime.ValidateAcrossRecset=true;

                }

                // Long-press rebuild, mirroring its construction in Init.
                if (producerFields.Contains("BtnPortableTopButtonLongPressTime"))
                {
                    btnPortableTopButtonLongPressTime = new AcpSimpleRangeField(255, this, "BtnPortableTopButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    btnPortableTopButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    btnPortableTopButtonLongPressTime.DataTransferOrder = 34;
                    btnPortableTopButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                    btnPortableTopButtonLongPressTime.ShowHexValue = false;
                    btnPortableTopButtonLongPressTime.ValidateAcrossRecset=true;

                }

            }
            // Runs whether or not any field was rebuilt, so the section identity is always set.
            this.FeatureSectionName = "Portable Button";
            this.Id = 10092;
            this.UIName = AcgResources.ID_PORTABLEBUTTON;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Overridden with an empty body, so calling it does nothing for this section.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Also empty, so dropping references has no effect here.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Registers dependency links between this section's fields and fields of other features,
        /// reached through the Ref properties and through direct FeatureManager lookups by section
        /// id. The other features and the local fields must already exist. The first blocks add the
        /// feature fields as dependents of outside fields, and the later blocks add outside fields
        /// as dependents of the local ones.
        /// </summary>
        public override void SetupDependencies()
        {
            // The radio lock field in the radio-wide user information section gains the
            // conventional feature field as a dependent.
            RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(btnGeneralConventionalFeature_A19544);

            // All five conventional switch positions take the conventional feature field as a
            // dependent.
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(btnGeneralConventionalFeature_A19544);

            // Likewise, all five trunking switch positions take it as a dependent.
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(btnGeneralConventionalFeature_A19544);

            // One half of a mutual link. The reverse registration follows after the trunking
            // block.
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(btnGeneralConventionalFeature_A19544);

            // Change displayed menu list when switch in changed.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(btnGeneralConventionalFeature_A19544);
            // The trunking selected-menu list gets the same dependent as the conventional one
            // above.
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(btnGeneralConventionalFeature_A19544);

            // Man-down trigger, virtual partner mode, voice control priority and side-button lock
            // enable complete the outside sources for the conventional feature.
            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefRadioWide.Features.RadCfgVirtualPartnerMode.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefRadioWide.Features.RadWideFeaturesVoiceControlPriority.AddDependentObject(btnGeneralConventionalFeature_A19544);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(btnGeneralConventionalFeature_A19544);

            // The trunking feature field receives the same set of outside sources, in a slightly
            // different order.
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);

            // The five trunking switch positions also gain the trunking feature as a dependent.
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);

            // The reverse half of the mutual link between the two feature fields.
            btnGeneralConventionalFeature_A19544.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            // The name field is a source only for the trunking feature, not for the conventional
            // one.
            btnPortableButtonName_A22558.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);

            // The radio lock field also gains the trunking feature as a dependent.
            RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);

            // Change displayed menu list when switch in changed.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            // Both selected-menu lists now have both feature fields as dependents.
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);

            // The side-button lock, man-down trigger, virtual partner mode and voice control
            // priority fields are sources for the trunking feature as well.
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefRadioWide.Features.RadCfgVirtualPartnerMode.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            RefRadioWide.Features.RadWideFeaturesVoiceControlPriority.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);

            /*********************************************
             *
             * Always setup valid check with BtnTrunkingPortableTrunkingBCO
             *
             *********************************************/

            Switches.TrunkingSwitches trunkingSwitches = FeatureManager.GetFeature(2038)[0][10088] as Switches.TrunkingSwitches;
            // Uses the trunking switches section taken directly by id 10088 from the first
            // Switches entry. In the opposite direction from above, the five trunking switch
            // positions become dependents of the trunking BCO field.
            btnTrunkingPortableTrunkingBCO_A19545.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467);
            btnTrunkingPortableTrunkingBCO_A19545.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468);
            btnTrunkingPortableTrunkingBCO_A19545.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466);
            btnTrunkingPortableTrunkingBCO_A19545.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534);
            btnTrunkingPortableTrunkingBCO_A19545.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535);

            // Conventional switches, radio-wide location and menu general sections are each taken
            // by section id from the first entry of their feature and cast with as.
            Switches.ConventionalSwitches conventionalSwitches = FeatureManager.GetFeature(2038)[0][10087] as Switches.ConventionalSwitches;
            RadioWide.Location radioWideLocation = FeatureManager.GetFeature(2045)[0][10100] as RadioWide.Location;
            MenuItems.General menuItemsGeneral = FeatureManager.GetFeature(2088)[0][10024] as MenuItems.General;

            // Reverse direction: switch positions, the location enable flag and the two
            // selected-menu lists become dependents of the conventional feature field.
            btnGeneralConventionalFeature_A19544.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition1_A7734);
            btnGeneralConventionalFeature_A19544.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition2_A7735);
            btnGeneralConventionalFeature_A19544.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition3_A7737);
            btnGeneralConventionalFeature_A19544.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467);
            btnGeneralConventionalFeature_A19544.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468);
            btnGeneralConventionalFeature_A19544.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466);

            // Dependency from Radio Wide Location
            btnGeneralConventionalFeature_A19544.AddDependentObject(radioWideLocation.RadWideLocationUserSelectableLocationEnable_A9605);

            // The remaining switch positions and both menu lists follow for the conventional
            // feature.
            btnGeneralConventionalFeature_A19544.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534);
            btnGeneralConventionalFeature_A19544.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535);
            btnGeneralConventionalFeature_A19544.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition4_A21530);
            btnGeneralConventionalFeature_A19544.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition5_A21531);
            btnGeneralConventionalFeature_A19544.AddDependentObject(menuItemsGeneral.DispMenuTrunkingSelectedMenuItems_A21735);
            btnGeneralConventionalFeature_A19544.AddDependentObject(menuItemsGeneral.DispMenuConventionalSelectedMenuItems_A21736);

            // The same set of dependents is added to the trunking feature field.
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition1_A7734);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition2_A7735);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition3_A7737);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466);

            // Dependency from Radio Wide Location
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(radioWideLocation.RadWideLocationUserSelectableLocationEnable_A9605);

            // The remaining switch positions and menu lists for the trunking feature.
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(trunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition4_A21530);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(conventionalSwitches.SwitchConventionalSwitchesPosition5_A21531);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(menuItemsGeneral.DispMenuTrunkingSelectedMenuItems_A21735);
            btnTrunkingPortableButtonFeature_A19546.AddDependentObject(menuItemsGeneral.DispMenuConventionalSelectedMenuItems_A21736);

            // Unlike the earlier lookups, this one uses null-conditional access, so if the feature
            // list or the section is absent the result is null and the two channel-fallback
            // registrations are skipped.
            RadioWide.Features radioWideFeatures = FeatureManager.GetFeature(2045)?[0]?[10105] as RadioWide.Features;
            if (radioWideFeatures != null)
            {
                // Channel fallback enable gains both feature fields as dependents.
                radioWideFeatures.RadWideFeaturesChannelFallbackEnable.AddDependentObject(btnGeneralConventionalFeature_A19544);
                radioWideFeatures.RadWideFeaturesChannelFallbackEnable.AddDependentObject(btnTrunkingPortableButtonFeature_A19546);
            }
        }

        /// <summary>
        /// Attaches constraint delegates from ButtonsConstraints to the fields, replacing whatever
        /// delegates those properties held. The two BCO fields and the key get none here.
        /// </summary>
        public override void SetConstraints()
        {
            // The name can never be edited, whatever the other settings.
            btnPortableButtonName_A22558.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

            // Sets the flag again, as Init already does.
            btnGeneralConventionalFeature_A19544.ValidateAcrossRecset = true;
            // IsIndexValid takes the conventional portable select rule, and ValueSetter takes
            // another delegate from ButtonsConstraints.
            btnGeneralConventionalFeature_A19544.IsIndexValid = ButtonsConstraints.ConConventionalPortableFeaturesSelect;
            btnGeneralConventionalFeature_A19544.ValueSetter = ButtonsConstraints.conUpdateFieldsDepOnCnvButton;

            btnTrunkingPortableButtonFeature_A19546.ValidateAcrossRecset = true;
            // The trunking feature gets its own index rule and an editability rule. Its
            // ValueSetter follows below.
            btnTrunkingPortableButtonFeature_A19546.IsIndexValid = ButtonsConstraints.ConTrunkingPortableFeaturesSelect;
            btnTrunkingPortableButtonFeature_A19546.IsEditable = ButtonsConstraints.conSetEditabilityPortTrkFeature;

            // added this constraint to set the proper value when Trunk Hot Mic is disabled
            // and a conventional feature is used for the top button.
            btnTrunkingPortableButtonFeature_A19546.ValueSetter = ButtonsConstraints.conSetValueRSMOrangeTrk;

            // The short-press and long-press fields share one IsApplicable rule, so their
            // applicability always follows the same condition, while each has its own IsValid
            // rule.
            BtnTopButtonShortPressTime.IsApplicable = ButtonsConstraints.BtnShortPressAndLongPressIsApplicable;
            BtnTopButtonShortPressTime.IsValid = ButtonsConstraints.RadConfigPortableButtonShortPressDurIsValid;

            BtnPortableTopButtonLongPressTime.IsApplicable = ButtonsConstraints.BtnShortPressAndLongPressIsApplicable;
            // The long-press validity rule is separate from the short-press one.
            BtnPortableTopButtonLongPressTime.IsValid = ButtonsConstraints.RadConfigPortableButtonLongPressDurIsValid;
        }
    }
}

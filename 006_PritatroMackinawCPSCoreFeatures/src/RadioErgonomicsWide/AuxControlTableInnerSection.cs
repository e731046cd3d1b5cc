/*
 * Holds the five settings of one aux control table section: an active duration, an on alias, an
 * off alias, an abbreviated on alias and a key name, each wrapped in a field object. Init creates
 * those field objects. SetConstraints attaches applicability and editability rules to them, and
 * SetupDependencies links them to a dual radio selection field in the RadioWide feature and to
 * each other. Every method and property after the constructors dereferences fields that only Init
 * creates, so Init has to run first; the public constructor does this. The rest of the class is
 * wrapper properties that forward values, UI text and state flags to the field objects, with one
 * filtering setter on the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SeldeTro;
using AcpBusinessLayer;
using Common;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    /// <summary>
    /// Marked serializable and given a serialization constructor, so a section can be restored with
    /// its field objects without running Init again.
    /// </summary>
    [Serializable]
    public class AuxControlTableInnerSection : FeatureSection
    {
        /// <summary>
        /// Range field for the active duration. Besides its numeric range it carries one named
        /// custom value (65535), and it is the source on which the off alias depends.
        /// </summary>
        private AcpSimpleRangeField radErgoWideAuxControlActiveDuration_A37249;
        /// <summary>
        /// On alias text, built with the same trailing argument (14) as the off alias. Its
        /// applicability rule is checked by ConAuxOnAliasNotEmpty.
        /// </summary>
        private AcpField<string> radErgoWideAuxControlAuxOnAlias_A37250;
        /// <summary>
        /// Off alias text. It is the only field here registered as dependent on two sources: the
        /// duration field and the dual radio selection.
        /// </summary>
        private AcpField<string> radErgoWideAuxControlAuxOffAlias_A37252;
        /// <summary>
        /// Abbreviated on alias, built with a trailing argument of 4, where the two full aliases
        /// use 14.
        /// </summary>
        private AcpField<string> radErgoWideAuxControlAbbrAuxOnAlias_A37612;
        /// <summary>
        /// Key field holding the section's name. SetConstraints makes it non-editable, and the
        /// Value setter below ignores blank input.
        /// </summary>
        private AcpKeyField radErgoWideAuxControlAuxCtrlName_A37714;

        /// <summary>
        /// Runs Init right after the base constructor links the section to its parent node, so all
        /// five fields exist before anything reads them.
        /// </summary>
        public AuxControlTableInnerSection(FeatureNode parent) : base(parent)
        {
           Init();
        }
        /// <summary>
        /// Deserialization path. It deliberately does not call Init, so the field objects and
        /// settings restored through the base constructor are not overwritten with defaults.
        /// </summary>
        protected AuxControlTableInnerSection (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Rebuilds all five fields from scratch and then sets the section metadata. Calling it
        /// again replaces the field objects, so any value held by the old ones is lost.
        /// </summary>
        public override void Init()
        {
            // Besides the resource labels, the constructor gets the numbers 0 and 100 twice and a
            // null. 65535 is far above that 100, so the toggle setting is added as a named custom
            // value instead of an ordinary range value.
            radErgoWideAuxControlActiveDuration_A37249 = new AcpSimpleRangeField(0, this ,"RadErgoWideAuxControlActiveDuration_A37249",AcgResources.ID_ACTIVEDURATIONMS,0,100,AcgResources.ID_MOMENTARY, null,0,100 );
            radErgoWideAuxControlActiveDuration_A37249.DifferentiatedUserView = DifferentiatedUserViewType.None;
            // DataTransferOrder does not follow declaration order. Across the fields the order is
            // duration 61, abbreviated on alias 62, on alias 63, off alias 64, name 65. Changing a
            // number changes where that field falls in the sequence.
            radErgoWideAuxControlActiveDuration_A37249.DataTransferOrder = 61;
            radErgoWideAuxControlActiveDuration_A37249.AddCustomValue(65535, AcgResources.ID_TOGGLE);
            // ShowHexValue is turned off, so with 65535 as a custom value the field is not shown
            // in hex.
            radErgoWideAuxControlActiveDuration_A37249.ShowHexValue = false;
            // The field is declared as AcpField<string> but created as AcpStringField. Its first
            // argument is a resource entry (ID_CONTROL1ON), next to the label ID_AUXONALIAS.
            radErgoWideAuxControlAuxOnAlias_A37250 = new AcpStringField(AcgResources.ID_CONTROL1ON, this ,"RadErgoWideAuxControlAuxOnAlias_A37250",AcgResources.ID_AUXONALIAS,14 );
            radErgoWideAuxControlAuxOnAlias_A37250.DifferentiatedUserView = DifferentiatedUserViewType.None;
            radErgoWideAuxControlAuxOnAlias_A37250.DataTransferOrder = 63;
			radErgoWideAuxControlAuxOffAlias_A37252 = new AcpStringField(AcgResources.ID_CONTROL1OFF, this ,"RadErgoWideAuxControlAuxOffAlias_A37252",AcgResources.ID_AUXOFFALIAS,14 );
            radErgoWideAuxControlAuxOffAlias_A37252.DifferentiatedUserView = DifferentiatedUserViewType.None;
            radErgoWideAuxControlAuxOffAlias_A37252.DataTransferOrder = 64;
            // Created in the same way as the other aliases, but with ID_AUX1 as its first argument
            // and 4 in place of 14.
            radErgoWideAuxControlAbbrAuxOnAlias_A37612 = new AcpStringField(AcgResources.ID_AUX1, this ,"RadErgoWideAuxControlAbbrAuxOnAlias_A37612",AcgResources.ID_ABBREVIATEDAUXONALIAS,4 );
            radErgoWideAuxControlAbbrAuxOnAlias_A37612.DifferentiatedUserView = DifferentiatedUserViewType.None;
            radErgoWideAuxControlAbbrAuxOnAlias_A37612.DataTransferOrder = 62;
            // The key field takes no leading resource argument, unlike the string fields. Only its
            // label and the number 100 are passed.
            radErgoWideAuxControlAuxCtrlName_A37714 = new AcpKeyField( this ,"RadErgoWideAuxControlAuxCtrlName_A37714",AcgResources.ID_NAME,100 );
            radErgoWideAuxControlAuxCtrlName_A37714.DifferentiatedUserView = DifferentiatedUserViewType.None;
            radErgoWideAuxControlAuxCtrlName_A37714.DataTransferOrder = 65;
            // The section's name, Id 10634, UI label and transfer order 1 are set after the
            // fields. The same four assignments close the other Init overload, so both paths give
            // the same section identity.
            FeatureSectionName = "Aux Control Table";
            Id = 10634;
            UIName = AcgResources.ID_AUXCONTROLTABLE;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Selective rebuild used when AppInfoManager.DropOperation is true. Only fields whose
        /// exact internal name appears in producerFields are recreated; the rest keep their current
        /// objects. With DropOperation false or a null list, no field is touched and only the
        /// section metadata is reset.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Outside a drop operation the producer list is ignored entirely, even if it names
            // fields.
            if (AppInfoManager.DropOperation == true)
            {
                // A null list is treated like an empty one. For example, a list holding only
                // "RadErgoWideAuxControlAuxOnAlias_A37250" rebuilds just the on alias and leaves
                // the other four fields unchanged.
                if (producerFields != null)
                {
                    // Matching uses List.Contains, which is exact and case-sensitive, so each name
                    // must match the string passed to the field's constructor. The duration is
                    // rebuilt here with a shorter argument list than in Init, and it gets the same
                    // custom 65535 value, order 61 and hex setting.
                    if (producerFields.Contains("RadErgoWideAuxControlActiveDuration_A37249")){
                        radErgoWideAuxControlActiveDuration_A37249 = new AcpSimpleRangeField(0, this ,"RadErgoWideAuxControlActiveDuration_A37249",AcgResources.ID_ACTIVEDURATIONMS,AcgResources.ID_MOMENTARY, null,0,100 );
                        radErgoWideAuxControlActiveDuration_A37249.DifferentiatedUserView = DifferentiatedUserViewType.None;
                        radErgoWideAuxControlActiveDuration_A37249.DataTransferOrder = 61;
                        radErgoWideAuxControlActiveDuration_A37249.AddCustomValue(65535, AcgResources.ID_TOGGLE);
                        radErgoWideAuxControlActiveDuration_A37249.ShowHexValue = false;
                    }
                    if (producerFields.Contains("RadErgoWideAuxControlAuxOnAlias_A37250")){
                        radErgoWideAuxControlAuxOnAlias_A37250 = new AcpStringField(AcgResources.ID_CONTROL1ON, this ,"RadErgoWideAuxControlAuxOnAlias_A37250",AcgResources.ID_AUXONALIAS,14 );
                        radErgoWideAuxControlAuxOnAlias_A37250.DifferentiatedUserView = DifferentiatedUserViewType.None;
                        radErgoWideAuxControlAuxOnAlias_A37250.DataTransferOrder = 63;
                    }
                    if (producerFields.Contains("RadErgoWideAuxControlAuxOffAlias_A37252")){
                        radErgoWideAuxControlAuxOffAlias_A37252 = new AcpStringField(AcgResources.ID_CONTROL1OFF, this ,"RadErgoWideAuxControlAuxOffAlias_A37252",AcgResources.ID_AUXOFFALIAS,14 );
                        radErgoWideAuxControlAuxOffAlias_A37252.DifferentiatedUserView = DifferentiatedUserViewType.None;
                        radErgoWideAuxControlAuxOffAlias_A37252.DataTransferOrder = 64;
                    }
                    if (producerFields.Contains("RadErgoWideAuxControlAbbrAuxOnAlias_A37612")){
                        radErgoWideAuxControlAbbrAuxOnAlias_A37612 = new AcpStringField(AcgResources.ID_AUX1, this ,"RadErgoWideAuxControlAbbrAuxOnAlias_A37612",AcgResources.ID_ABBREVIATEDAUXONALIAS,4 );
                        radErgoWideAuxControlAbbrAuxOnAlias_A37612.DifferentiatedUserView = DifferentiatedUserViewType.None;
                        radErgoWideAuxControlAbbrAuxOnAlias_A37612.DataTransferOrder = 62;
                    }
                    if (producerFields.Contains("RadErgoWideAuxControlAuxCtrlName_A37714")){
                        radErgoWideAuxControlAuxCtrlName_A37714 = new AcpKeyField( this ,"RadErgoWideAuxControlAuxCtrlName_A37714",AcgResources.ID_NAME,100 );
                        radErgoWideAuxControlAuxCtrlName_A37714.DifferentiatedUserView = DifferentiatedUserViewType.None;
                        radErgoWideAuxControlAuxCtrlName_A37714.DataTransferOrder = 65;
                    }
                }
            }
            // Runs whether or not any field was rebuilt, so the section's identity is always
            // restored.
            FeatureSectionName = "Aux Control Table";
            Id = 10634;
            UIName = AcgResources.ID_AUXCONTROLTABLE;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Empty, because the section keeps no stored references to other features. RefRadioWide
        /// looks RadioWide up again on each access.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Empty, for the same reason as PopulateReferences: there is no cached reference to
        /// release.
        /// </summary>
        public override void DropReferences()
        {
        }
        // This method adds the constraints for all the fields in this section
        public override void SetConstraints()
        {
            #region Apply constraint
            // Each field's IsApplicable gets a predicate from RadioErgonomicsWideConstraints. The
            // duration uses ConDualRadioSystemIsNOTSecondaryApp, tying it to the dual radio
            // setting that SetupDependencies makes it depend on.
            radErgoWideAuxControlActiveDuration_A37249.IsApplicable = RadioErgonomicsWideConstraints.ConDualRadioSystemIsNOTSecondaryApp;
            radErgoWideAuxControlAuxOnAlias_A37250.IsApplicable = RadioErgonomicsWideConstraints.ConAuxOnAliasNotEmpty;
            // The off alias is gated by conActiveDurationIsNotMomentary. This is why
            // SetupDependencies registers it as dependent on the duration field as well as on the
            // dual radio selection.
            radErgoWideAuxControlAuxOffAlias_A37252.IsApplicable = RadioErgonomicsWideConstraints.conActiveDurationIsNotMomentary;
            radErgoWideAuxControlAbbrAuxOnAlias_A37612.IsApplicable = RadioErgonomicsWideConstraints.ConAbbreviatedAuxOnAliasNotEmpty;
            #endregion Apply constraint
            
            #region Point to Point Constraints
            // The name is the only field that gets an IsEditable rule here, and that rule is
            // AcpAlwaysNonEditable. It has no applicability rule in this method.
            radErgoWideAuxControlAuxCtrlName_A37714.IsEditable =  AcpConstraints.AcpAlwaysNonEditable;
            #endregion
        }
        /// <summary>
        /// Every line dereferences RefRadioWide, so the RadioWide feature (id 2045) must be
        /// available when this runs. Four fields are registered on its DualRadio selection field.
        /// The off alias is also registered on the duration field, which matches the rules set in
        /// SetConstraints.
        /// </summary>
        public override void SetupDependencies()
        {
            // The selection field comes from another feature, so this links across features. It
            // relies on RefRadioWide not being null.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject( this.radErgoWideAuxControlActiveDuration_A37249);
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject( this.radErgoWideAuxControlAuxOnAlias_A37250);        
            // This is the only dependency between two fields of this section: the duration field
            // is the source and the off alias is the dependent.
            this.radErgoWideAuxControlActiveDuration_A37249.AddDependentObject( this.radErgoWideAuxControlAuxOffAlias_A37252);        
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject( this.radErgoWideAuxControlAuxOffAlias_A37252);        
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject( this.radErgoWideAuxControlAbbrAuxOnAlias_A37612);        
        }
        
		/// <summary>
		/// Exposes the _HasDiffs flag from the base class. The per-field *_HasDiffs properties
		/// below read each field's own flag instead.
		/// </summary>
		public bool HasDiffs
        {
            get
            { 
				return _HasDiffs;
            }
        }
        
        #region RefRadioWide - Property
        /// <summary>
        /// Resolved on every access, with no caching.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // Takes the first entry that FeatureManager returns for feature id 2045. The 'as'
                // cast gives null if that entry is not a RadioWide.RadioWide, and callers such as
                // SetupDependencies would then fail on dereference.
                return (FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide);
            }
        }
        #endregion
		
        #region radErgoWideAuxControlActiveDuration_A37249 - Property
        /// <summary>
        /// Typed numeric access to the duration. The UIValue property below goes through the
        /// field's own UIValue text, so the two views of the same field can differ in form.
        /// </summary>
        public int RadErgoWideAuxControlActiveDuration_A37249Value
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Value;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, so callers can reach members that the flat wrapper
        /// properties do not expose.
        /// </summary>
        public AcpSimpleRangeField RadErgoWideAuxControlActiveDuration_A37249
        {
			get
			{ 
				return radErgoWideAuxControlActiveDuration_A37249;
			}
        }
        #region radErgoWideAuxControlActiveDuration_A37249 UI
        /// <summary>
        /// Unlike the string fields, whose _UIValue properties map to Value, this one forwards to
        /// the range field's separate UIValue.
        /// </summary>
        public string RadErgoWideAuxControlActiveDuration_A37249_UIValue
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.UIValue;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and StepSize are exposed only inside the assembly. Setting them changes the
        /// range on the live field object, which Init or the selective rebuild would replace.
        /// </summary>
        internal int RadErgoWideAuxControlActiveDuration_A37249Min
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Min;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Min = value;
            }
        }
        internal int RadErgoWideAuxControlActiveDuration_A37249Max
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Max;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Max = value;
            }
        }
        internal int RadErgoWideAuxControlActiveDuration_A37249Step
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.StepSize;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.StepSize = value;
            }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are public pass-through flags. Writing them sets
        /// the field's flag directly, apart from the IsApplicable and IsEditable rules assigned in
        /// SetConstraints.
        /// </summary>
        public bool RadErgoWideAuxControlActiveDuration_A37249_Applicable
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Applicable;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Applicable = value;
            }
        }
        public bool RadErgoWideAuxControlActiveDuration_A37249_Valid
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Valid;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Valid = value;
            }
        }
        public bool RadErgoWideAuxControlActiveDuration_A37249_Visible
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Visible;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Visible = value;
            }
        }
        public bool RadErgoWideAuxControlActiveDuration_A37249_Editable
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.Editable;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.Editable = value;
            }
        }
        /// <summary>
        /// Read-only and internal. It returns the field's UIName, which Init set from the resource
        /// label passed to the constructor.
        /// </summary>
        internal string RadErgoWideAuxControlActiveDuration_A37249_UILabel
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are kept as two separate internal flags on the field.
        /// Each wrapper reads or writes only its own flag.
        /// </summary>
        internal bool RadErgoWideAuxControlActiveDuration_A37249_HiddenStatic
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.HiddenStatic;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.HiddenStatic = value;
            }
        }
        internal bool RadErgoWideAuxControlActiveDuration_A37249_HiddenDynamic
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249.HiddenDynamic;
            }
            set
            {
                radErgoWideAuxControlActiveDuration_A37249.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads the field's own _HasDiffs flag, not the section-level HasDiffs above.
        /// </summary>
        public bool RadErgoWideAuxControlActiveDuration_A37249_HasDiffs
        {
            get
            {
                return radErgoWideAuxControlActiveDuration_A37249._HasDiffs;
            }
        }
        #endregion
        #endregion
        
        #region radErgoWideAuxControlAuxOnAlias_A37250 - Property
        /// <summary>
        /// Plain string pass-through. Unlike the name field, no trimming or empty check is done, so
        /// null or blank text is stored as given.
        /// </summary>
        public string RadErgoWideAuxControlAuxOnAlias_A37250Value
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.Value;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.Value = value;
            }
        }
        /// <summary>
        /// Typed as AcpField&lt;string&gt; even though Init creates an AcpStringField, so callers
        /// see only the base type's members.
        /// </summary>
        public AcpField<string> RadErgoWideAuxControlAuxOnAlias_A37250
        {
			get
			{ 
				return radErgoWideAuxControlAuxOnAlias_A37250;
			}
        }
        #region radErgoWideAuxControlAuxOnAlias_A37250 UI
        /// <summary>
        /// For the string fields, the UI value and the stored value are the same Value property.
        /// Writing either one changes both.
        /// </summary>
        public string RadErgoWideAuxControlAuxOnAlias_A37250_UIValue
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.Value;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.Value = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOnAlias_A37250_Applicable
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.Applicable;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.Applicable = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOnAlias_A37250_Valid
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.Valid;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.Valid = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOnAlias_A37250_Visible
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.Visible;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.Visible = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOnAlias_A37250_Editable
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.Editable;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.Editable = value;
            }
        }
        internal string RadErgoWideAuxControlAuxOnAlias_A37250_UILabel
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.UIName;
            }
        }
        internal bool RadErgoWideAuxControlAuxOnAlias_A37250_HiddenStatic
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.HiddenStatic;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.HiddenStatic = value;
            }
        }
        internal bool RadErgoWideAuxControlAuxOnAlias_A37250_HiddenDynamic
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250.HiddenDynamic;
            }
            set
            {
                radErgoWideAuxControlAuxOnAlias_A37250.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Same pattern as the duration's _HasDiffs: a per-field flag, read-only.
        /// </summary>
        public bool RadErgoWideAuxControlAuxOnAlias_A37250_HasDiffs
        {
            get
            {
                return radErgoWideAuxControlAuxOnAlias_A37250._HasDiffs;
            }
        }
        #endregion
        #endregion
        
        #region radErgoWideAuxControlAuxOffAlias_A37252 - Property
        /// <summary>
        /// Same unfiltered pass-through as the on alias.
        /// </summary>
        public string RadErgoWideAuxControlAuxOffAlias_A37252Value
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.Value;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object that both the duration field and the dual radio selection hold
        /// as a dependent.
        /// </summary>
        public AcpField<string> RadErgoWideAuxControlAuxOffAlias_A37252
        {
			get
			{ 
				return radErgoWideAuxControlAuxOffAlias_A37252;
			}
        }
        #region radErgoWideAuxControlAuxOffAlias_A37252 UI
        /// <summary>
        /// Reads and writes the same Value as RadErgoWideAuxControlAuxOffAlias_A37252Value.
        /// </summary>
        public string RadErgoWideAuxControlAuxOffAlias_A37252_UIValue
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.Value;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.Value = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOffAlias_A37252_Applicable
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.Applicable;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.Applicable = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOffAlias_A37252_Valid
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.Valid;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.Valid = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOffAlias_A37252_Visible
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.Visible;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.Visible = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOffAlias_A37252_Editable
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.Editable;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.Editable = value;
            }
        }
        internal string RadErgoWideAuxControlAuxOffAlias_A37252_UILabel
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.UIName;
            }
        }
        internal bool RadErgoWideAuxControlAuxOffAlias_A37252_HiddenStatic
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.HiddenStatic;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.HiddenStatic = value;
            }
        }
        internal bool RadErgoWideAuxControlAuxOffAlias_A37252_HiddenDynamic
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252.HiddenDynamic;
            }
            set
            {
                radErgoWideAuxControlAuxOffAlias_A37252.HiddenDynamic = value;
            }
        }
        public bool RadErgoWideAuxControlAuxOffAlias_A37252_HasDiffs
        {
            get
            {
                return radErgoWideAuxControlAuxOffAlias_A37252._HasDiffs;
            }
        }
        #endregion
        #endregion
        
        #region radErgoWideAuxControlAbbrAuxOnAlias_A37612 - Property
        /// <summary>
        /// Unfiltered pass-through for the abbreviated alias.
        /// </summary>
        public string RadErgoWideAuxControlAbbrAuxOnAlias_A37612Value
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.Value;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.Value = value;
            }
        }
        public AcpField<string> RadErgoWideAuxControlAbbrAuxOnAlias_A37612
        {
			get
			{ 
				return radErgoWideAuxControlAbbrAuxOnAlias_A37612;
			}
        }
        #region radErgoWideAuxControlAbbrAuxOnAlias_A37612 UI
        /// <summary>
        /// Maps straight to Value, like the other string fields.
        /// </summary>
        public string RadErgoWideAuxControlAbbrAuxOnAlias_A37612_UIValue
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.Value;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.Value = value;
            }
        }
        public bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_Applicable
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.Applicable;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.Applicable = value;
            }
        }
        public bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_Valid
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.Valid;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.Valid = value;
            }
        }
        public bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_Visible
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.Visible;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.Visible = value;
            }
        }
        public bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_Editable
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.Editable;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.Editable = value;
            }
        }
        internal string RadErgoWideAuxControlAbbrAuxOnAlias_A37612_UILabel
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.UIName;
            }
        }
        internal bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_HiddenStatic
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.HiddenStatic;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.HiddenStatic = value;
            }
        }
        internal bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_HiddenDynamic
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612.HiddenDynamic;
            }
            set
            {
                radErgoWideAuxControlAbbrAuxOnAlias_A37612.HiddenDynamic = value;
            }
        }
        public bool RadErgoWideAuxControlAbbrAuxOnAlias_A37612_HasDiffs
        {
            get
            {
                return radErgoWideAuxControlAbbrAuxOnAlias_A37612._HasDiffs;
            }
        }
        #endregion
        #endregion
        
        #region radErgoWideAuxControlAuxCtrlName_A37714 - Property
        /// <summary>
        /// The only setter in the class that filters its input. The getter returns the stored key
        /// unchanged.
        /// </summary>
        public string RadErgoWideAuxControlAuxCtrlName_A37714Value
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.Value;
            }
            set
            {
                // A null, empty or whitespace-only value is silently dropped, and the current name
                // stays. For example, "  " trims to "" and is ignored, while " Aux 2 " passes the
                // check and is stored untrimmed, spaces included.
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    radErgoWideAuxControlAuxCtrlName_A37714.Value = value;
                }
            }
        }
        /// <summary>
        /// Returns the key field object. SetConstraints marks it as always non-editable.
        /// </summary>
        public AcpKeyField RadErgoWideAuxControlAuxCtrlName_A37714
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714;
            }
        }
        #region radErgoWideAuxControlAuxCtrlName_A37714 UI
        /// <summary>
        /// This setter does not repeat the blank-value check from
        /// RadErgoWideAuxControlAuxCtrlName_A37714Value, so writing through UIValue can store null
        /// or whitespace.
        /// </summary>
        public string RadErgoWideAuxControlAuxCtrlName_A37714_UIValue
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.Value;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.Value = value;
            }
        }
        public bool RadErgoWideAuxControlAuxCtrlName_A37714_Applicable
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.Applicable;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.Applicable = value;
            }
        }
        public bool RadErgoWideAuxControlAuxCtrlName_A37714_Valid
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.Valid;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.Valid = value;
            }
        }
        public bool RadErgoWideAuxControlAuxCtrlName_A37714_Visible
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.Visible;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.Visible = value;
            }
        }
        public bool RadErgoWideAuxControlAuxCtrlName_A37714_Editable
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.Editable;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.Editable = value;
            }
        }
        internal string RadErgoWideAuxControlAuxCtrlName_A37714_UILabel
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.UIName;
            }
        }
        internal bool RadErgoWideAuxControlAuxCtrlName_A37714_HiddenStatic
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.HiddenStatic;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.HiddenStatic = value;
            }
        }
        internal bool RadErgoWideAuxControlAuxCtrlName_A37714_HiddenDynamic
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714.HiddenDynamic;
            }
            set
            {
                radErgoWideAuxControlAuxCtrlName_A37714.HiddenDynamic = value;
            }
        }
        public bool RadErgoWideAuxControlAuxCtrlName_A37714_HasDiffs
        {
            get
            {
                return radErgoWideAuxControlAuxCtrlName_A37714._HasDiffs;
            }
        }
        #endregion
        #endregion
        // A ref accessor which returns null if the ref is missing.
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null, and stays null unless both links in the chain below are present.
            IAcpRecordset rs = null;
            // Both ParentRecset and its ContainerDoc are checked, so a section with no container
            // yields null instead of a null-reference exception. This lookup goes through the
            // container document, not through FeatureManager as RefRadioWide does.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                rs = ParentRecset.ContainerDoc.GetFeature(id);
            }
            // Callers get either the document's recordset for the id or null. A null here does not
            // tell whether the feature or the container was the missing part.
            return rs;
        }
    }
}

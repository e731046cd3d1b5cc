/*
 * Models two groups of factory-override settings. The first group is a section holding a list
 * selection and a frequency value. The second is a Second LO Injection Frequency section that owns
 * a recordset of list records. The list section builds its two fields in Init. SetConstraints then
 * attaches rules that set whether the fields apply and whether the frequency is valid.
 * SetupDependencies registers both fields as dependents of a radio-wide override field and the
 * open-frequency field. The recordset chain runs SecondLOInjectionFrequency →
 * SecondLOInjectionFrequencyListInnerRecset → SecondLOInjectionFrequencyListInner, and each record
 * created by CreateDefaultRecord gets one inner section.
 */
using AcpCommonResources = CommonResources;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    /// <summary>
    /// Section with two expert-view fields. SetConstraints and SetupDependencies dereference both
    /// fields, so Init (or the matching Init overload) must have created them before either method
    /// runs.
    /// </summary>
    [Serializable()]
    public class RxSynthesizerReferenceDividerListInnerSection : FeatureSection
    {
        //Feature Sections



        //Fields

        private AcpListField fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925;

        /// <summary>
        /// Frequency field whose Value is exposed as an int. Init gives it a starting value of
        /// 170205000.
        /// </summary>
        private AcpFrequencyField fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017;

        //Constructor
        public RxSynthesizerReferenceDividerListInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Init runs inside the constructor, so a section built this way has both fields and
            // its section metadata set before any constraint or dependency setup is called.
            this.Init();
        }

        /// <summary>
        /// The deserialization path only calls the base constructor and does not call Init, so
        /// field and metadata state comes from whatever the base restores.
        /// </summary>
        protected RxSynthesizerReferenceDividerListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        //Methods

        //Initialize Values : Use Only for Static Persistency
        public override void Init()
        {

            // The list field starts at value 0, and its choices come from the LOVs string array
            // for this field. The name string passed here is the same one Init(producerFields)
            // searches for, so the two must stay identical.
            fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925 = new AcpListField(0, this, "FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925", AcgResources.ID_RXREFDIVMHZ, LOVs.FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925LovStrs);
            // Marks the field for the expert user view only, as the frequency field below is also
            // marked.
            fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUserView;
            // Transfer order 8 places this field ahead of the frequency field (9) within the
            // section, which itself has order 1.
            fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.DataTransferOrder = 8;

            // Starts at 170205000 with a range of 0 to Int32.MaxValue and a step of 1, so any
            // non-negative int passes the range check. The separate IsValid constraint set in
            // SetConstraints can still reject a value.
            fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017 = new AcpFrequencyField(170205000, this, "FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017", AcgResources.ID_RXFREQMHZ, 0, Int32.MaxValue, 1);
            fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUserView;
            fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.DataTransferOrder = 9;

            // The name, Id 10007, UI label and transfer order 1 are repeated verbatim in
            // Init(producerFields), so both overloads leave the section with the same identity.
            this.FeatureSectionName = "Rx Synthesizer Reference Divider List";
            this.Id = 10007;
            this.UIName = AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST;
            this.DataTransferOrder = 1;
        }

        //Initialize Values : Use Only when Static and Dynamic Persistency needs to be supported
        public override void Init(List<string> producerFields)
        {
            // True only when a drop operation is in progress and a producer list was supplied. A
            // null list therefore skips field creation instead of throwing on Contains.
            bool fieldsPresent = (SeldeTro.AppInfoManager.DropOperation && producerFields != null);

            // When the condition is false, neither field is assigned here and only the section
            // metadata below is set.
            if (fieldsPresent == true)
            {
                // List<string>.Contains compares strings case-sensitively, so only an exact match
                // of the field name creates the field. Names absent from the list leave that field
                // unassigned by this method.
                if (producerFields.Contains("FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925"))
                {
                    fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925 = new AcpListField(0, this, "FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925", AcgResources.ID_RXREFDIVMHZ, LOVs.FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925LovStrs);
                    fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUserView;
                    fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.DataTransferOrder = 8;
                }
                if (producerFields.Contains("FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017"))
                {
                    // This uses the four-argument constructor, so no explicit 0 to Int32.MaxValue
                    // range or step of 1 is passed, unlike Init().
                    fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017 = new AcpFrequencyField(170205000, this, "FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017", AcgResources.ID_RXFREQMHZ);
                    fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUserView;
                    fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.DataTransferOrder = 9;
                }
            }

            // Section metadata is set regardless of which fields, if any, were created above.
            this.FeatureSectionName = "Rx Synthesizer Reference Divider List";
            this.Id = 10007;
            this.UIName = AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST;
            this.DataTransferOrder = 1;
        }

        //Populate References From Feature Nodes
        public override void PopulateReferences()
        {

        }

        //Drop References From Feature Nodes
        public override void DropReferences()
        {

        }

        //Set The Constraints on the Defined Sections
        public override void SetConstraints()
        {
            // Both fields take their IsApplicable rule from the same constraint member, so they
            // become applicable or not together.
            fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;

            fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;

            // Only the frequency field carries a validity rule. The list field gets an
            // applicability rule but no IsValid assignment.
            fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.IsValid = FactoryOverridesConstraints.conFacOvrrdRxFreqMHzIsValid;


        }


        //Setup Dependencies
        //See the set-up dependency documentation on how to use the SetupDependenies 
        public override void SetupDependencies()
        {

            // Walks up three levels: the section's recordset, that recordset's parent section,
            // then that section's parent node. The as-cast yields null when that node is not a
            // FactoryOverrides, and the next line would then throw NullReferenceException.
            FactoryOverrides factoryOverrides = this.ParentRecset.ParentSection.Parent as FactoryOverrides;

            // fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925 dependencies
            factoryOverrides.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925);

            // fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017 dependencies
            factoryOverrides.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017);
            // The frequency field is registered as a dependent of a second source, the
            // open-frequency field of the radio information feature. RefRadioInformation performs
            // a fresh lookup for this call.
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017);
        }

        #region Section Instance Properties

        /// <summary>
        /// Exposes the base section's diff flag. The per-field HasDiffs properties below read each
        /// field's own flag instead.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion
        #region Section Fields

        //Embedded Sections


        //Fields

        /// <summary>
        /// Getter and Setter of int type value field(Value) for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public int FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925Value
        {
            get
            {
                // Reads go straight to the field object, so this throws NullReferenceException if
                // the field was never created, for example when Init(producerFields) skipped it.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Value;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Value = value;
            }
        }

        /// <summary>
        /// Getter and Setter of string type value field(UI Value) for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public string FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_UIValue
        {
            get
            {
                // UIValue is the string form of the same field, while the Value property above
                // carries the int form.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.UIValue;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object itself so callers can reach members that have no wrapper
        /// property here. Replacing the field in Init changes what later calls return.
        /// </summary>
        public AcpListField FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Applicable for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_Applicable
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Applicable;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Applicable = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Valid for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_Valid
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Valid;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Valid = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Visible for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_Visible
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Visible;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Visible = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Editable for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_Editable
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Editable;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.Editable = value;
            }
        }

        /// <summary>
        /// Getter of the Field Property UIName(Label) for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        internal string FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_UILabel
        {
            get
            {
                // The label comes from the resource ID passed to the field's constructor in Init.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.UIName;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property HiddenStatic for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        internal bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_HiddenStatic
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.HiddenStatic;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property HiddenDynamic for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        internal bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_HiddenDynamic
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.HiddenDynamic;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Getter of the Field Property HasDiffs for the Field fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925_HasDiffs
        {
            get
            {
                // Reads the field's _HasDiffs member directly. There is no setter, so the flag can
                // only change through the field object.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925._HasDiffs;
            }
        }

        /// <summary>
        /// Getter and Setter of int type value field(Value) for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public int FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017Value
        {
            get
            {
                // Same pattern as the list field: the int value is forwarded to and from the
                // frequency field object without any range check in this property.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Value;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Value = value;
            }
        }

        /// <summary>
        /// Getter and Setter of string type value field(UI Value) for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public string FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_UIValue
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.UIValue;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.UIValue = value;
            }
        }

        public AcpFrequencyField FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017;
            }
        }

        /// <summary>
        /// Getter and Setter of Min for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        internal int FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017Min
        {
            // Min, Max and Step overwrite the range set by Init (0, Int32.MaxValue, 1) on the live
            // field object, so a change here lasts until Init creates a new field.
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Min;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Min = value;
            }
        }

        /// <summary>
        /// Getter and Setter of Max for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        internal int FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017Max
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Max;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Max = value;
            }
        }

        /// <summary>
        /// Getter and Setter of StepSize for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        internal int FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017Step
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.StepSize;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.StepSize = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Applicable for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_Applicable
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Applicable;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Applicable = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Valid for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_Valid
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Valid;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Valid = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Visible for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_Visible
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Visible;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Visible = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property Editable for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_Editable
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Editable;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.Editable = value;
            }
        }

        /// <summary>
        /// Getter of the Field Property UIName(Label) for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        internal string FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_UILabel
        {
            get
            {
                // The label comes from the resource ID given to the frequency field's constructor.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.UIName;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property HiddenStatic for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        internal bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_HiddenStatic
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.HiddenStatic;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Getter and Setter of the Field Property HiddenDynamic for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        internal bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_HiddenDynamic
        {
            get
            {
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.HiddenDynamic;
            }
            set
            {
                this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Getter of the Field Property HasDiffs for the Field fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017.
        /// </summary>
        public bool FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017_HasDiffs
        {
            get
            {
                // Read-only view of the frequency field's own diff flag, independent of the
                // section-level HasDiffs.
                return this.fctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017._HasDiffs;
            }
        }

        #endregion


        #region Feature Node Instances

        public RadioInformation.RadioInformation RefRadioInformation
        {
            get
            {
                // Each access asks the feature manager again and takes element 0 of the result.
                // The as-cast returns null if that element is not a RadioInformation instance.
                return SeldeTro.FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation.RadioInformation;
            }
        }

        #endregion

        /// <summary>
        /// Looks a feature up by id through the parent recordset's container document. Returns null
        /// when the section has no parent recordset or that recordset has no container document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }
    }
    
    /// <summary>
    /// Section with no fields of its own. Its content lives in an embedded recordset whose records
    /// are SecondLOInjectionFrequencyListInner nodes.
    /// </summary>
    [Serializable()]
    public class SecondLOInjectionFrequency : FeatureSection
    {

        //Embedded Recordsets
        private SecondLOInjectionFrequencyListInnerRecset innerRecset;

        //Constructor
        public SecondLOInjectionFrequency(FeatureNode parent) : base(parent)
        {
            // The recordset is created first so the section can expose it through EmbeddedRecset
            // and give it a back-reference.
            innerRecset = new SecondLOInjectionFrequencyListInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            // Setting ParentSection links the recordset back to this section, so code that walks
            // upward from a record can reach this section. This is the same kind of
            // ParentRecset.ParentSection chain that SetupDependencies uses in the list section.
            innerRecset.ParentSection = this;
            // Init runs last and only sets metadata, so its position after the recordset wiring
            // does not depend on any field.
            this.Init();
        }

        /// <summary>
        /// Deserialization does not create or attach a new recordset. Any embedded recordset must
        /// come from the base's restored state.
        /// </summary>
        protected SecondLOInjectionFrequency(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        //Methods

        //Initialize Values : Use Only for Static Persistency
        public override void Init()
        {

            // Id 10010 and transfer order 10 identify this section. Both Init overloads set the
            // same four values, and the producer list is ignored.
            this.FeatureSectionName = "Second LO Injection Frequency";
            this.Id = 10010;
            this.UIName = AcgResources.ID_SECONDLOINJECTIONFREQUENCY;
            this.DataTransferOrder = 10;
        }

        //Initialize Values : Use Only when Static and Dynamic Persistency needs to be supported
        public override void Init(List<string> producerFields)
        {

            this.FeatureSectionName = "Second LO Injection Frequency";
            this.Id = 10010;
            this.UIName = AcgResources.ID_SECONDLOINJECTIONFREQUENCY;
            this.DataTransferOrder = 10;
        }

        //Populate References From Feature Nodes
        public override void PopulateReferences()
        {

        }

        //Drop References From Feature Nodes
        public override void DropReferences()
        {

        }

        //Set The Constraints on the Defined Sections
        public override void SetConstraints()
        {

            // Recordset does not support section-based constraints
        }

        //Setup Dependencies
        //See the set-up dependency documentation on how to use the SetupDependenies 
        public override void SetupDependencies()
        {
        }

        #region Section Instance Properties

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion
        #region Section Fields

        //Embedded Sections


        //Fields


        //Local Recordsets

        #endregion




        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Same lookup as in the list section: the result is null without a parent recordset or
            // container document, otherwise it is whatever the container returns for the id.
            SeldeTro.IAcpRecordset feature = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }
    }
    
    /// <summary>
    /// One record of the Second LO Injection Frequency list. Each record holds exactly one
    /// SecondLOInjectionFrequencyListInnerSection, added in its constructor.
    /// </summary>
    [Serializable()]
    public class SecondLOInjectionFrequencyListInner : FeatureNode
    {

        // feature nodes
        public SecondLOInjectionFrequencyListInnerSection SecondLOInjectionFrequencyListInnerSection
        {
            // Indexes the node's sections by the enum value's integer position and casts the
            // result. The cast throws InvalidCastException if a different section type sits at
            // that position.
            get { return (SecondLOInjectionFrequencyListInnerSection)this[(int)FeatureSectionEnum.SecondLOInjectionFrequencyListInnerSection]; }
        }


        //Constructor
        public SecondLOInjectionFrequencyListInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Second LO Injection Frequency List";
            this.UIName = AcgResources.ID_SECONDLOINJECTIONFREQUENCYLIST;
            // The section is created with this node as parent before being added, so the section's
            // constructor and Init already see the node.
            SecondLOInjectionFrequencyListInnerSection featureSection = new SecondLOInjectionFrequencyListInnerSection(this);
            this.AddFeatureSection(featureSection);
        }

        /// <summary>
        /// Only FeatureName is reset after deserialization. UIName and the section list come from
        /// the base's restored state.
        /// </summary>
        protected SecondLOInjectionFrequencyListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "Second LO Injection Frequency List";
        }
    }
    
    /// <summary>
    /// Recordset holding the list records. Its bounds come from static limits, with the maximum
    /// overridable per instance.
    /// </summary>
    [Serializable()]
    public class SecondLOInjectionFrequencyListInnerRecset : Recordset
    {
        /// <summary>
        /// Per-instance maximum. The value -1 is a sentinel meaning use the static _Max, and
        /// SetValues resets it to -1.
        /// </summary>
        public int _DynMax = 0;

        /// <summary>
        /// Static members are shared by every instance of this recordset, so a change here affects
        /// all of them.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        /// <summary>
        /// Default record limit of 5000, used whenever _DynMax is -1.
        /// </summary>
        public static int _Max = 5000;
        /// <summary>
        /// Minimum record count of 1, returned by Min for every instance.
        /// </summary>
        public static int _Min = 1;
        /// <summary>
        /// Not initialized explicitly, so it starts at 0 until the DefaultRecordCount setter
        /// assigns it.
        /// </summary>
        public static int _DefaultRecordCount;

        //Constructor
        public SecondLOInjectionFrequencyListInnerRecset() : base(AcgResources.ID_SECONDLOINJECTIONFREQUENCYLIST, true, false, true)
        {
            // SetValues runs on construction to put _DynMax at the -1 sentinel and set the name,
            // order and single-instance flag.
            this.SetValues();
        }

        public SecondLOInjectionFrequencyListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // A null info is rejected with ArgumentNullException, using the resource ID as the
            // parameter name.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }


            // Runs after the base has restored its state, so _DynMax is forced back to -1 and the
            // metadata is reassigned on every deserialized instance.
            this.SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return SecondLOInjectionFrequencyListInnerRecset._MaxPool;
            }
        }

        /// <summary>
        /// Resolves the sentinel. With _DynMax at -1, Max returns 5000; after Max = 20, it returns
        /// 20; after Max = -1, it falls back to 5000 again. Zero or other negative values are
        /// returned as they are.
        /// </summary>
        public override int Max
        {
            get
            {
                if (this._DynMax == -1)
                {
                    return SecondLOInjectionFrequencyListInnerRecset._Max;
                }
                return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return SecondLOInjectionFrequencyListInnerRecset._Min;
            }
        }

        /// <summary>
        /// The setter writes a static field, so assigning through any one instance changes the
        /// default record count seen by all instances.
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                return SecondLOInjectionFrequencyListInnerRecset._DefaultRecordCount;
            }
            set
            {
                SecondLOInjectionFrequencyListInnerRecset._DefaultRecordCount = value;
            }
        }

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }


        /// <summary>
        /// Builds a new record whose parent is this recordset. Its constructor adds the single
        /// inner section, which in turn runs that section's setup.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new SecondLOInjectionFrequencyListInner(this);
        }


        internal void SetValues()
        {
            // Restores the sentinel so Max falls back to the static 5000 until an explicit Max is
            // assigned.
            _DynMax = -1;
            // Marks the recordset as holding multiple records, consistent with the 1 to 5000
            // bounds above.
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_SECONDLOINJECTIONFREQUENCYLIST;
            // Transfer order 5 for the recordset, separate from the containing section's order of
            // 10.
            this.DataTransferOrder = 5;

        }
    }
}

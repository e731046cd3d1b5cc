/*
 * Holds one frequency parameter of a factory-overrides list record and exposes it to the rest of
 * the program. The public constructor runs Init, which builds the AcpFrequencyField and sets the
 * section's name, Id, UI name and transfer order; the serialization constructor skips Init.
 * SetConstraints and SetupDependencies then attach validity and applicability rules and dependency
 * links to that same field, so the field has to exist before either runs. Most of the remaining
 * properties pass one attribute of the field straight through. RefRadioInformation looks up the
 * radio information feature through the feature manager on every access.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
	
    /// <summary>
    /// Inner section of the Second LO Injection Frequency list
    /// </summary>
    [Serializable()]
    public class SecondLOInjectionFrequencyListInnerSection: FeatureSection
    {
        #region private data members
        
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062 param handle
        /// </summary>
        private AcpFrequencyField fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062;
        
        #endregion
		
		#region Constructors/Initializers

        /// <summary>
        /// Creates new instance of SecondLOInjectionFrequencyListInnerSection section
        /// </summary>
        public SecondLOInjectionFrequencyListInnerSection(FeatureNode parent): base(parent) 
        {
            // Init must run here because the field properties and SetConstraints dereference the
            // field it creates.
            Init();
        }
        
        /// <summary>
        /// Deserialization path: Init is not called, so this constructor neither rebuilds the field
        /// nor sets the section name, Id or transfer order; whatever state the section has comes
        /// from the base constructor.
        /// </summary>
        protected SecondLOInjectionFrequencyListInnerSection(SerializationInfo info, StreamingContext context): base(info, context)
                                                                          
        {
        }
		
        public override void Init()
        {
            // Creates the field with 170205000 as its first argument, plus the arguments 0,
            // int.MaxValue and 1, which the other Init overload leaves out.
            fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062 = new AcpFrequencyField(170205000, this, "FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062", CommonResources.AcgResources.ID_SECONDLOINJECTIONFREQUENCYMHZ, 0, int.MaxValue, 1); 
            fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.HL7800;
            // The field's transfer order of 10 is separate from the section's own
            // DataTransferOrder of 1 set below.
            fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.DataTransferOrder = 10;
            FeatureSectionName = "Second LO Injection Frequency List";
            // Id 10011 is the same value the other Init overload sets, so both paths give the
            // section the same identity.
            Id = 10011;
            UIName = CommonResources.AcgResources.ID_SECONDLOINJECTIONFREQUENCYLIST;
            DataTransferOrder = 1;
        }
		
        /// <summary>
        /// The field is rebuilt only when SeldeTro.AppInfoManager.DropOperation is true, the list
        /// is non-null, and the list contains the field's exact name. Otherwise the field keeps
        /// whatever value it had before this call. The section name, Id, UI name and transfer order
        /// below are set in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (SeldeTro.AppInfoManager.DropOperation == true && producerFields != null)
            {
                if (producerFields.Contains("FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062"))
                {
                    // Rebuilt with only three arguments, without the 0, int.MaxValue and 1 values
                    // passed in Init().
                    fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062 = new AcpFrequencyField(170205000, this, "FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062", CommonResources.AcgResources.ID_SECONDLOINJECTIONFREQUENCYMHZ);
                    fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.HL7800;
                    fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.DataTransferOrder = 10;
                }
            }
            FeatureSectionName = "Second LO Injection Frequency List";
            Id = 10011;
            UIName = CommonResources.AcgResources.ID_SECONDLOINJECTIONFREQUENCYLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// This section has no references to populate or drop, so this override and DropReferences
        /// stay empty.
        /// </summary>
        public override void PopulateReferences()
        {
        }


        public override void DropReferences()
        {
        }
        #endregion

        #region public methods
        /// <summary>
        /// Add constraints for parameters
        /// </summary>
        public override void SetConstraints()
        {
            // Binds the field's IsApplicable to the factory-overrides enable check and its IsValid
            // to the second LO injection frequency validity rule, both from
            // FactoryOverridesConstraints. The field must already exist here, so Init has to run
            // first.
            fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.IsApplicable = Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides.FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
            fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.IsValid = Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides.FactoryOverridesConstraints.conFacOvrrdSecLOInjFreqIsValid;
        }

        /// <summary>
        /// Add Dependencies if any...
        /// </summary>
        public override void SetupDependencies()
        {
            (ParentRecset.ParentSection.Parent as FactoryOverrides).General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062);
            // With the line above, this registers the field as a dependent object of two other
            // fields. The first is the advanced factory overrides field in the General section,
            // reached through ParentRecset.ParentSection.Parent cast to FactoryOverrides. The
            // second is the open-frequency field under radio information. The section must
            // therefore already sit in a recordset whose parent section's Parent is a
            // FactoryOverrides.
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062);
        }


        #endregion

        #region public properties
        /// <summary>
        /// HasDiffs property of section
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Reads the section-level diff flag from the base class, not the field's own flag,
                // which is exposed further down.
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Returns the value for Frequency of Second LO Injection parameter.
        /// </summary>
        public int FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062Value
        {
            get
            {
                // Raw integer value of the field; the _UIValue property below exposes the field's
                // UIValue string instead.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Value;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Value = value;
            }
        }

        /// <summary>
        /// Returns the UI value for Frequency of Second LO Injection parameter.
        /// </summary>
        public string FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_UIValue
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.UIValue;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.UIValue = value;
            }
        }

        #region Properties Definition

        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062;
        /// </summary>
        public AcpFrequencyField FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062
        {
            get
            {
                // Returns the field itself, which stays null if the Init(List<string>) path
                // skipped creating it and nothing set it before.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062;
            }
        }

        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's Minimun value
        /// </summary>
        internal int FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062Min
        {
            get
            {
                // Min, Max and the Step property below are internal, so only code in this assembly
                // can change the field's bounds after Init.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Min;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Min = value;
            }
        }
            
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's Maximum value
        /// </summary>
        internal int FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062Max
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Max;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Max = value;
            }
        }
            
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's StepSize value
        /// </summary>
        internal int FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062Step
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.StepSize;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.StepSize = value;
            }
        }
            
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's Applicable property
        /// </summary>
        public bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_Applicable
        {
            get
            {
                // Applicable and Valid expose the field's current state; the IsApplicable and
                // IsValid rules assigned in SetConstraints are separate members of the field.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Applicable;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Applicable = value;
            }
        }
            
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's Valid property
        /// </summary>
        public bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_Valid
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Valid;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Valid = value;
            }
        }
            
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's Visible property
        /// </summary>
        public bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_Visible
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Visible;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Visible = value;
            }
        }
            
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's Editable property
        /// </summary>
        public bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_Editable
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Editable;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.Editable = value;
            }
        }

        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's UILabel property
        /// </summary>
        internal string FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_UILabel
        {
            get
            {
                // The label comes from the field's UIName, not from a separate label member, and
                // has no setter here.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.UIName;
            }
        }

        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's HiddenStatic property
        /// </summary>
        internal bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_HiddenStatic 
        {
            get
            {
                // HiddenStatic and HiddenDynamic are two separate hidden flags on the field, each
                // passed through unchanged.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.HiddenStatic;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.HiddenStatic = value;
            }
        }

        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's HiddenDynamic property
        /// </summary>
        internal bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_HiddenDynamic
        {
            get
            {
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.HiddenDynamic;
            }
            set
            {
                fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062's HasDiffs property
        /// </summary>
        public bool FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062_HasDiffs
        {
            get
            {
                // Field-level diff flag, distinct from the section-level HasDiffs above.
                return fctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062._HasDiffs;
            }
        }

        public RadioInformation RefRadioInformation
        {
            get
            {
                // Looks up the feature with id 2049 through SeldeTro.FeatureManager and casts its
                // first entry to RadioInformation on each access; the cast yields null if that
                // entry is of another type. SetupDependencies relies on this lookup.
                return SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation;
            }
        }
        #endregion

        #endregion
        #region private methods
        /// <summary>
        /// This function gets the recposible feature for the passed id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Asks the containing document for the feature by id, returning null when there is no
            // parent recordset or it has no container document.
            SeldeTro.IAcpRecordset feature = null;
            if (ParentRecset != null)
            {
                if (ParentRecset.ContainerDoc != null)
                {
                    feature = ParentRecset.ContainerDoc.GetFeature(id);
                }
            }
            return feature;
        }
        #endregion
    }
}

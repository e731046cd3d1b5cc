/*
 * Exposes fields of the Labtool feature section through pass-through properties over three
 * AcpField<bool> members: radInfoLabtoolQA09802CloudServicesDisablement,
 * radInfoLabtoolQA10089IntelligentNoiseReduction and radInfoLabtoolAPX1500EHNO3CH_A44832. Most
 * properties simply forward to one of the field's members: Value, Applicable, Valid, Visible,
 * Editable, UIName, HiddenStatic, HiddenDynamic or _HasDiffs. The A44832 field works differently.
 * Every read or write of its value, field or UI-value property first copies in
 * RadWideLabtoolSupportO3ControlHeadPCIBit_44884 from a RadioWide.Labtool section fetched through
 * FeatureManager. As a result it mirrors that section rather than keeping a setting of its own.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConfusabilityBridge;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class Labtool:FeatureSection
    {
        #region Supporting Properties

        public bool RadInfoLabtoolQA09802CloudServicesDisablement_Valid
        {
            get { return radInfoLabtoolQA09802CloudServicesDisablement.Valid; }
            set { radInfoLabtoolQA09802CloudServicesDisablement.Valid = value; }
        }
        public bool RadInfoLabtoolQA09802CloudServicesDisablement_Visible
        {
            get { return radInfoLabtoolQA09802CloudServicesDisablement.Visible; }
            set { radInfoLabtoolQA09802CloudServicesDisablement.Visible = value;}
        }
        public bool RadInfoLabtoolQA09802CloudServicesDisablement_Editable
        {
            get { return radInfoLabtoolQA09802CloudServicesDisablement.Editable; }
            set { radInfoLabtoolQA09802CloudServicesDisablement.Editable = value; }
        }
        
        internal string RadInfoLabtoolQA09802CloudServicesDisablement_UILabel
        {
            get { return radInfoLabtoolQA09802CloudServicesDisablement.UIName; }
        }
    
        internal bool RadInfoLabtoolQA09802CloudServicesDisablement_HiddenStatic
        {
            get { return radInfoLabtoolQA09802CloudServicesDisablement.HiddenStatic;}
            set { radInfoLabtoolQA09802CloudServicesDisablement.HiddenStatic=value;}
        }
        
        internal bool RadInfoLabtoolQA09802CloudServicesDisablement_HiddenDynamic
        {
            get { return radInfoLabtoolQA09802CloudServicesDisablement.HiddenDynamic;}
            set { radInfoLabtoolQA09802CloudServicesDisablement.HiddenDynamic=value;}
        }
        public bool RadInfoLabtoolQA09802CloudServicesDisablement_HasDiffs
        {
          get { return radInfoLabtoolQA09802CloudServicesDisablement._HasDiffs; }
        }
     
        /// <summary>
        /// Value and _UIValue both read and write the same field Value with no conversion, so a
        /// value set through either one is seen by the other.
        /// </summary>
        public bool RadInfoLabtoolQA10089IntelligentNoiseReductionValue
        {
            get { return this.radInfoLabtoolQA10089IntelligentNoiseReduction.Value; }
            set
            {
                this.radInfoLabtoolQA10089IntelligentNoiseReduction.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, so callers can reach its members directly rather than
        /// through the wrappers below.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolQA10089IntelligentNoiseReduction
        {
            get { return this.radInfoLabtoolQA10089IntelligentNoiseReduction; }
        }
        public bool RadInfoLabtoolQA10089IntelligentNoiseReduction_UIValue
        {
            get { return this.radInfoLabtoolQA10089IntelligentNoiseReduction.Value; }
            set
            {
                this.radInfoLabtoolQA10089IntelligentNoiseReduction.Value = value;
            }
        }
        public bool RadInfoLabtoolQA10089IntelligentNoiseReduction_Applicable
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.Applicable; }
            set { radInfoLabtoolQA10089IntelligentNoiseReduction.Applicable = value; }
        }
        public bool RadInfoLabtoolQA10089IntelligentNoiseReduction_Valid
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.Valid; }
            set { radInfoLabtoolQA10089IntelligentNoiseReduction.Valid = value; }
        }
        public bool RadInfoLabtoolQA10089IntelligentNoiseReduction_Visible
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.Visible; }
            set { radInfoLabtoolQA10089IntelligentNoiseReduction.Visible = value;}
        }
        public bool RadInfoLabtoolQA10089IntelligentNoiseReduction_Editable
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.Editable; }
            set { radInfoLabtoolQA10089IntelligentNoiseReduction.Editable = value; }
        }
        
        internal string RadInfoLabtoolQA10089IntelligentNoiseReduction_UILabel
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.UIName; }
        }
    
        internal bool RadInfoLabtoolQA10089IntelligentNoiseReduction_HiddenStatic
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.HiddenStatic;}
            set { radInfoLabtoolQA10089IntelligentNoiseReduction.HiddenStatic=value;}
        }
        
        internal bool RadInfoLabtoolQA10089IntelligentNoiseReduction_HiddenDynamic
        {
            get { return radInfoLabtoolQA10089IntelligentNoiseReduction.HiddenDynamic;}
            set { radInfoLabtoolQA10089IntelligentNoiseReduction.HiddenDynamic=value;}
        }
        public bool RadInfoLabtoolQA10089IntelligentNoiseReduction_HasDiffs
        {
          // Reads _HasDiffs through the public property instead of the backing field; the property
          // returns that same field, so the result is identical.
          get { return RadInfoLabtoolQA10089IntelligentNoiseReduction._HasDiffs; }
        }
     
        /// <summary>
        /// Fetches the source field by calling FeatureManager.GetFeature(2045), indexing the result
        /// with 0 and then 10093, and casting with `as` to RadioWide.Labtool. Nothing is cached, so
        /// the lookup runs again on every call. If that entry is not a RadioWide.Labtool, `as`
        /// yields null and reading the property throws NullReferenceException.
        /// </summary>
        private static AcpField<bool> GetSupportO3ControlHeadPciValue()
        {
            return (FeatureManager.GetFeature(2045)[0][10093]
                as RadioWide.Labtool)
                    .RadWideLabtoolSupportO3ControlHeadPCIBit_44884;
        }

        /// <summary>
        /// The getter overwrites the local field with the RadioWide value before returning, so the
        /// result always equals that source: with the source true it returns true even if the field
        /// held false.
        /// </summary>
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832Value
        {
            get
            {
                this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value = GetSupportO3ControlHeadPciValue().Value;
                return this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value;
            }
            set
            {
                // The incoming value is not used; the setter copies in the RadioWide value, so
                // assigning false while the source is true leaves the field true.
                this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value = GetSupportO3ControlHeadPciValue().Value;
            }
        }
        /// <summary>
        /// Refreshes Value from the RadioWide section before handing out the field, so callers that
        /// read field.Value directly also see the mirrored value.
        /// </summary>
        public AcpField<bool> RadInfoLabtoolAPX1500EHNO3CH_A44832
        {
            get
            {
                this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value = GetSupportO3ControlHeadPciValue().Value;
                return this.radInfoLabtoolAPX1500EHNO3CH_A44832; 
            }
        }
        /// <summary>
        /// Behaves exactly like RadInfoLabtoolAPX1500EHNO3CH_A44832Value: the getter refreshes and
        /// then returns the value, and the setter ignores its argument and refreshes.
        /// </summary>
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832_UIValue
        {
            get
            {
                this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value = GetSupportO3ControlHeadPciValue().Value;
                return this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value;
            }
            set
            {
                this.radInfoLabtoolAPX1500EHNO3CH_A44832.Value = GetSupportO3ControlHeadPciValue().Value;
            }
        }
        /// <summary>
        /// The state flags below are not refreshed from the RadioWide section; only Value is
        /// mirrored.
        /// </summary>
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832_Applicable
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.Applicable; }
            set { radInfoLabtoolAPX1500EHNO3CH_A44832.Applicable = value; }
        }
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832_Valid
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.Valid; }
            set { radInfoLabtoolAPX1500EHNO3CH_A44832.Valid = value; }
        }
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832_Visible
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.Visible; }
            set { radInfoLabtoolAPX1500EHNO3CH_A44832.Visible = value;}
        }
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832_Editable
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.Editable; }
            set { radInfoLabtoolAPX1500EHNO3CH_A44832.Editable = value; }
        }
        
        internal string RadInfoLabtoolAPX1500EHNO3CH_A44832_UILabel
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.UIName; }
        }
    
        internal bool RadInfoLabtoolAPX1500EHNO3CH_A44832_HiddenStatic
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.HiddenStatic;}
            set { radInfoLabtoolAPX1500EHNO3CH_A44832.HiddenStatic=value;}
        }
        
        internal bool RadInfoLabtoolAPX1500EHNO3CH_A44832_HiddenDynamic
        {
            get { return radInfoLabtoolAPX1500EHNO3CH_A44832.HiddenDynamic;}
            set { radInfoLabtoolAPX1500EHNO3CH_A44832.HiddenDynamic=value;}
        }
        public bool RadInfoLabtoolAPX1500EHNO3CH_A44832_HasDiffs
        {
          get { return radInfoLabtoolAPX1500EHNO3CH_A44832._HasDiffs; }
        }
                     

        #endregion     
        /// <summary>
        /// Returns the feature with the given id from the parent recordset's container document. It
        /// returns null when ParentRecset or its ContainerDoc is null, so callers must check the
        /// result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;

        }   
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    using System.Xml.Serialization;
    using AcpBusinessLayer;

    public partial class Labtool : FeatureSection
    {
         public bool radInfoLabtoolQA08715VoiceControlBasicValue
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.Value;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.Value = value;
            }
        }/// <summary> 
        /// Gets the RadInfoLabtoolQA08715VoiceControlBasic. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtoolQA08715VoiceControlBasic
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtoolQA08715VoiceControlBasic.UIValue
        /// </summary> 
        public bool RadInfoLabtoolQA08715VoiceControlBasic_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.Value;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.Value = value;
            }
        } /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08715VoiceControlBasic.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolQA08715VoiceControlBasic_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08715VoiceControlBasic.Valid 
        /// </summary> 
        public bool RadInfoLabtoolQA08715VoiceControlBasic_Valid
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.Valid;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08715VoiceControlBasic.Visible 
        /// </summary> 
        public bool RadInfoLabtoolQA08715VoiceControlBasic_Visible
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.Visible;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08715VoiceControlBasic.Editable 
        /// </summary> 
        public bool RadInfoLabtoolQA08715VoiceControlBasic_Editable
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.Editable;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.Editable = value;
            }
        } /// <summary> 
        /// Get property for RadInfoLabtoolQA08715VoiceControlBasic.UILabel 
        /// </summary> 
        internal string RadInfoLabtoolQA08715VoiceControlBasic_UILabel
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08715VoiceControlBasic.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtoolQA08715VoiceControlBasic_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08715VoiceControlBasic.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtoolQA08715VoiceControlBasic_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolQA08715VoiceControlBasic.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA08715VoiceControlBasic.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolQA08715VoiceControlBasic.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtoolQA08715VoiceControlBasic_HasDiffs
        {
            get
            {
                return radInfoLabtoolQA08715VoiceControlBasic._HasDiffs;
            }
        }
        
        public bool RadInfoLabtoolTacticalServicesHOption_UIValue
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.Value;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.Value = value;
            }
        } /// <summary> 
        /// Get/Set property for RadInfoLabtoolTacticalServicesHOption.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolTacticalServicesHOption_Applicable
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.Applicable;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolTacticalServicesHOption.Valid 
        /// </summary> 
        public bool RadInfoLabtoolTacticalServicesHOption_Valid
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.Valid;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolTacticalServicesHOption.Visible 
        /// </summary> 
        public bool RadInfoLabtoolTacticalServicesHOption_Visible
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.Visible;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolTacticalServicesHOption.Editable 
        /// </summary> 
        public bool RadInfoLabtoolTacticalServicesHOption_Editable
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.Editable;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.Editable = value;
            }
        } /// <summary> 
        /// Get property for RadInfoLabtoolTacticalServicesHOption.UILabel 
        /// </summary> 
        internal string RadInfoLabtoolTacticalServicesHOption_UILabel
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolTacticalServicesHOption.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtoolTacticalServicesHOption_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolTacticalServicesHOption.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtoolTacticalServicesHOption_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolTacticalServicesHOption.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolTacticalServicesHOption.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolTacticalServicesHOption.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtoolTacticalServicesHOption_HasDiffs
        {
            get
            {
                return radInfoLabtoolTacticalServicesHOption._HasDiffs;
            }
        }
         public bool RadInfoLabtoolMultiCodeplugValue
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.Value;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.Value = value;
            }
        }/// <summary> 
        /// Gets the RadInfoLabtoolMultiCodeplug. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtoolMultiCodeplug
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtoolMultiCodeplug.UIValue
        /// </summary> 
        public bool RadInfoLabtoolMultiCodeplug_UIValue
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.Value;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.Value = value;
            }
        } /// <summary> 
        /// Get/Set property for RadInfoLabtoolMultiCodeplug.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolMultiCodeplug_Applicable
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.Applicable;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolMultiCodeplug.Valid 
        /// </summary> 
        public bool RadInfoLabtoolMultiCodeplug_Valid
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.Valid;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolMultiCodeplug.Visible 
        /// </summary> 
        public bool RadInfoLabtoolMultiCodeplug_Visible
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.Visible;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolMultiCodeplug.Editable 
        /// </summary> 
        public bool RadInfoLabtoolMultiCodeplug_Editable
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.Editable;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.Editable = value;
            }
        } /// <summary> 
        /// Get property for RadInfoLabtoolMultiCodeplug.UILabel 
        /// </summary> 
        internal string RadInfoLabtoolMultiCodeplug_UILabel
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolMultiCodeplug.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtoolMultiCodeplug_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolMultiCodeplug.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtoolMultiCodeplug_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolMultiCodeplug.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolMultiCodeplug.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolMultiCodeplug.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtoolMultiCodeplug_HasDiffs
        {
            get
            {
                return radInfoLabtoolMultiCodeplug._HasDiffs;
            }
        }
         public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745Value
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Value;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Value = value;
            }
        }/// <summary> 
        /// Gets the RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.UIValue
        /// </summary> 
        public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_UIValue
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Value;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Value = value;
            }
        } /// <summary> 
        /// Get/Set property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_Applicable
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Applicable;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Valid 
        /// </summary> 
        public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_Valid
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Valid;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Visible 
        /// </summary> 
        public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_Visible
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Visible;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Editable 
        /// </summary> 
        public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_Editable
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Editable;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.Editable = value;
            }
        } /// <summary> 
        /// Get property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.UILabel 
        /// </summary> 
        internal string RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_UILabel
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745_HasDiffs
        {
            get
            {
                return radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745._HasDiffs;
            }
        }
         public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771Value
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Value;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Value = value;
            }
        }/// <summary> 
        /// Gets the RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.UIValue
        /// </summary> 
        public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Value;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Value = value;
            }
        } /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Valid 
        /// </summary> 
        public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_Valid
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Valid;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Visible 
        /// </summary> 
        public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_Visible
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Visible;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Editable 
        /// </summary> 
        public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_Editable
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Editable;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.Editable = value;
            }
        } /// <summary> 
        /// Get property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.UILabel 
        /// </summary> 
        internal string RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_UILabel
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771_HasDiffs
        {
            get
            {
                return radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771._HasDiffs;
            }
        }
        
         public bool RadioInfoLabToolGermanFedGovEnabled_43792Value
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.Value;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.Value = value;
            }
        }/// <summary> 
        /// Gets the RadioInfoLabToolGermanFedGovEnabled_43792. 
        /// </summary> 
        public AcpField<bool> RadioInfoLabToolGermanFedGovEnabled_43792
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792;
            }
        }
        /// <summary> 
        /// Get/Set property for radioInfoLabToolGermanFedGovEnabled_43792.UIValue
        /// </summary> 
        public bool RadioInfoLabToolGermanFedGovEnabled_43792_UIValue
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.Value;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.Value = value;
            }
        } /// <summary> 
        /// Get/Set property for RadioInfoLabToolGermanFedGovEnabled_43792.Applicable 
        /// </summary> 
        public bool RadioInfoLabToolGermanFedGovEnabled_43792_Applicable
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.Applicable;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadioInfoLabToolGermanFedGovEnabled_43792.Valid 
        /// </summary> 
        public bool RadioInfoLabToolGermanFedGovEnabled_43792_Valid
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.Valid;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadioInfoLabToolGermanFedGovEnabled_43792.Visible 
        /// </summary> 
        public bool RadioInfoLabToolGermanFedGovEnabled_43792_Visible
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.Visible;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadioInfoLabToolGermanFedGovEnabled_43792.Editable 
        /// </summary> 
        public bool RadioInfoLabToolGermanFedGovEnabled_43792_Editable
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.Editable;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.Editable = value;
            }
        } /// <summary> 
        /// Get property for RadioInfoLabToolGermanFedGovEnabled_43792.UILabel 
        /// </summary> 
        internal string RadioInfoLabToolGermanFedGovEnabled_43792_UILabel
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadioInfoLabToolGermanFedGovEnabled_43792.HiddenStatic 
        /// </summary> 
        internal bool RadioInfoLabToolGermanFedGovEnabled_43792_HiddenStatic
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.HiddenStatic;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadioInfoLabToolGermanFedGovEnabled_43792.HiddenDynamic 
        /// </summary> 
        internal bool RadioInfoLabToolGermanFedGovEnabled_43792_HiddenDynamic
        {
            get
            {
                return this.radioInfoLabToolGermanFedGovEnabled_43792.HiddenDynamic;
            }
            set
            {
                this.radioInfoLabToolGermanFedGovEnabled_43792.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadioInfoLabToolGermanFedGovEnabled_43792.HasDiffs 
        /// </summary> 
        public bool RadioInfoLabToolGermanFedGovEnabled_43792_HasDiffs
        {
            get
            {
                return radioInfoLabToolGermanFedGovEnabled_43792._HasDiffs;
            }
        }

        public bool RadInfoLabtoolQA09776WebBrowserEnablementValue
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.Value;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.Value = value;
            }
        }
        /// <summary> 
        /// Gets the RadInfoLabtoolQA09776WebBrowserEnablement. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtoolQA09776WebBrowserEnablement
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtoolQA09776WebBrowserEnablement.UIValue
        /// </summary> 
        public bool RadInfoLabtoolQA09776WebBrowserEnablement_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.Value;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.Value = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09776WebBrowserEnablement.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolQA09776WebBrowserEnablement_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09776WebBrowserEnablement.Valid 
        /// </summary> 
        public bool RadInfoLabtoolQA09776WebBrowserEnablement_Valid
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.Valid;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09776WebBrowserEnablement.Visible 
        /// </summary> 
        public bool RadInfoLabtoolQA09776WebBrowserEnablement_Visible
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.Visible;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09776WebBrowserEnablement.Editable 
        /// </summary> 
        public bool RadInfoLabtoolQA09776WebBrowserEnablement_Editable
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.Editable;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.Editable = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolQA09776WebBrowserEnablement.UILabel 
        /// </summary> 
        internal string RadInfoLabtoolQA09776WebBrowserEnablement_UILabel
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09776WebBrowserEnablement.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtoolQA09776WebBrowserEnablement_HiddenStatic
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.HiddenStatic;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09776WebBrowserEnablement.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtoolQA09776WebBrowserEnablement_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtoolQA09776WebBrowserEnablement.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtoolQA09776WebBrowserEnablement.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtoolQA09776WebBrowserEnablement.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtoolQA09776WebBrowserEnablement_HasDiffs
        {
            get
            {
                return radInfoLabtoolQA09776WebBrowserEnablement._HasDiffs;
            }
        }
       
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_VALUE
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Value;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Value = value;
            }
        }
        /// <summary> 
        /// Gets the RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.UIValue
        /// </summary> 
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_UIValue
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Value;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Value = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Applicable 
        /// </summary> 
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_Applicable
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Applicable;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Applicable = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Valid 
        /// </summary> 
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_Valid
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Valid;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Valid = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Visible 
        /// </summary> 
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_Visible
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Visible;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Visible = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Editable 
        /// </summary> 
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_Editable
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Editable;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Editable = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.UILabel 
        /// </summary> 
        internal string RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_UILabel
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.UIName;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HiddenStatic 
        /// </summary> 
        internal bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_HiddenStatic
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HiddenStatic;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HiddenStatic = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HiddenDynamic 
        /// </summary> 
        internal bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_HiddenDynamic
        {
            get
            {
                return this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HiddenDynamic;
            }
            set
            {
                this.radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HiddenDynamic = value;
            }
        }
        /// <summary> 
        /// Get property for RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.HasDiffs 
        /// </summary> 
        public bool RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED_HasDiffs
        {
            get
            {
                return radInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED._HasDiffs;
            }
        }

        public bool RadInfoLabtoolQA09802CloudServicesDisablementValue
        {
            get
            {
                return this.radInfoLabtoolQA09802CloudServicesDisablement.Value;
            }
            set
            {
                this.radInfoLabtoolQA09802CloudServicesDisablement.Value = value;
            }
        }
        /// <summary> 
        /// Gets the RadInfoLabtoolQA09802CloudServicesDisablement. 
        /// </summary> 
        public AcpField<bool> RadInfoLabtoolQA09802CloudServicesDisablement
        {
            get
            {
                return this.radInfoLabtoolQA09802CloudServicesDisablement;
            }
        }
        /// <summary> 
        /// Get/Set property for radInfoLabtoolQA09802CloudServicesDisablement.UIValue
        /// </summary> 
        public bool RadInfoLabtoolQA09802CloudServicesDisablement_UIValue
        {
            get
            {
                return this.radInfoLabtoolQA09802CloudServicesDisablement.Value;
            }
            set
            {
                this.radInfoLabtoolQA09802CloudServicesDisablement.Value = value;
            }
        }
        /// <summary> 
        /// Get/Set property for RadInfoLabtoolQA09802CloudServicesDisablement.Applicable 
        /// </summary> 
        public bool RadInfoLabtoolQA09802CloudServicesDisablement_Applicable
        {
            get
            {
                return this.radInfoLabtoolQA09802CloudServicesDisablement.Applicable;
            }
            set
            {
                this.radInfoLabtoolQA09802CloudServicesDisablement.Applicable = value;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{ 
		[Serializable]
        public class QuikCallII : FeatureSection
        { 
		    private IndividualIDTonesInnerRecset innerRecset; 
		    private AcpField<bool> cnvSysQCIIDecode; 
		    private AcpListField cnvSysGeneralQc2CallFormat_A42230; 
		 
            public QuikCallII(FeatureNode parent) : base(parent) 
            {
                // The embedded recordset must be attached and given this section as its parent
                // before Init() runs.
                innerRecset = new IndividualIDTonesInnerRecset();
                base.EmbeddedRecset = innerRecset;
                innerRecset.ParentSection = this;
                Init();
            }
            /// <summary>
            /// Deserialization constructor; Init() is not called here, so field setup relies on the
            /// base class restoring state.
            /// </summary>
            protected QuikCallII(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
 
        public override void Init() 
        { 
		    cnvSysGeneralQc2CallFormat_A42230 = new AcpListField(0, this, "CnvSysGeneralQc2CallFormat_A42230",AcgResources.ID_CALLFORMAT, LOVs.CnvSysGeneralQc2CallFormat_A42230LovStrs); 
		    cnvSysGeneralQc2CallFormat_A42230.DifferentiatedUserView = DifferentiatedUserViewType.DutModelessCps; 
		    // Transfer order 200 places the call format before decode at 201; keep the same
		    // numbers in both Init overloads.
		    cnvSysGeneralQc2CallFormat_A42230.DataTransferOrder = 200; 
		 
		    // Decode defaults to off.
		    cnvSysQCIIDecode = new AcpField<bool>(false, this, "CnvSysQCIIDecode",AcgResources.ID_QCIIDECODE); 
		    cnvSysQCIIDecode.DifferentiatedUserView = DifferentiatedUserViewType.DutModelessCps; 
		    cnvSysQCIIDecode.DataTransferOrder = 201; 
		 
 
		    FeatureSectionName = "Quik-Call II";
            // Section id 10785 is set identically in both Init overloads.
            Id = 10785;
            //Feature UIName
            UIName = AcgResources.ID_QUIKCALLII;
            //Order of Feautures to be taken care by Editor
            DataTransferOrder = 10;
        } 
        public override void Init(List<String> producerFields) 
        {  
            // During a drop operation only the fields named in producerFields are recreated; when
            // the list is null or no drop is in progress, neither field is created here and any
            // existing instances are kept.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("CnvSysGeneralQc2CallFormat_A42230"))
                {
                    // Keep the default, resource label, list of values and transfer order
                    // identical to Init() so a dropped field matches one built normally.
                    cnvSysGeneralQc2CallFormat_A42230 = new AcpListField(0, this, "CnvSysGeneralQc2CallFormat_A42230", AcgResources.ID_CALLFORMAT, LOVs.CnvSysGeneralQc2CallFormat_A42230LovStrs);
                    cnvSysGeneralQc2CallFormat_A42230.DifferentiatedUserView = DifferentiatedUserViewType.DutModelessCps;
                    cnvSysGeneralQc2CallFormat_A42230.DataTransferOrder = 200;
                }
                if (producerFields.Contains("CnvSysQCIIDecode"))
                {
                    cnvSysQCIIDecode = new AcpField<bool>(false, this, "CnvSysQCIIDecode", AcgResources.ID_QCIIDECODE);
                    cnvSysQCIIDecode.DifferentiatedUserView = DifferentiatedUserViewType.DutModelessCps;
                    cnvSysQCIIDecode.DataTransferOrder = 201;
                }
            }
    
            // The section identity is set whether or not any field was recreated, so these values
            // must match those in Init().
            FeatureSectionName = "Quik-Call II";
            Id = 10785;
            //Feature UIName
            UIName = AcgResources.ID_QUIKCALLII;
            //Order of Feautures to be taken care by Editor
            DataTransferOrder = 10;
        } 
        public override void PopulateReferences() 
        { 
		 
        } 
        public override void DropReferences() 
        { 
		 
        } 
        public override void SetConstraints() 
        { 
		    // The call format applies only when the system type is QC2 or MDC with QCII decode
		    // enabled, but stays visible for QC2 or MDC, so it can show greyed out until decode is
		    // switched on.
		    cnvSysGeneralQc2CallFormat_A42230.IsApplicable = ConventionalSystemConstraints.ConSystemTypeIsQC2ORMDCWithQCIIDecodeEnable; 
		    cnvSysGeneralQc2CallFormat_A42230.IsVisible = ConventionalSystemConstraints.ConIsVisibleSystemTypeIsQC2ORMDC; 
		 
		    // Decode is applicable for QC2 or MDC system types yet only visible for MDC, so for
		    // QC2 it can be applicable while hidden.
		    CnvSysQCIIDecode.IsApplicable = ConventionalSystemConstraints.ConIsVisibleSystemTypeIsQC2ORMDC; 
		    CnvSysQCIIDecode.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC; 
		 
        } 
        public override void SetupDependencies() 
        { 
		    // Parent is cast with "as", so a parent that is not a ConventionalSystem gives null
		    // and the next line throws.
		    ConventionalSystem  featureSection = Parent as ConventionalSystem; 
		    // Both fields are registered as dependents of the system type so their applicability
		    // and visibility are re-evaluated when it changes; without this the constraints set
		    // above would not follow later system type edits.
		    featureSection.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralQc2CallFormat_A42230); 
		    featureSection.General.CnvSysGeneralSystemType_A13262.AddDependentObject(CnvSysQCIIDecode); 
		 
        } 
        public Boolean HasDiffs                             { get { return this._HasDiffs; } } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's Value 
        /// </summary> 
        public bool CnvSysQCIIDecodeValue 
        { 
            // Throws if the field was never created, which can happen after Init(List) skips it.
            get { return cnvSysQCIIDecode.Value; } 
            set { cnvSysQCIIDecode.Value = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode 
        /// </summary> 
        public AcpField<bool> CnvSysQCIIDecode 
        { 
            get { return cnvSysQCIIDecode; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's UI Value 
        /// </summary> 
        public bool CnvSysQCIIDecode_UIValue 
        { 
            // Reads and writes the same Value as CnvSysQCIIDecodeValue; no separate UI conversion
            // is applied for the bool field.
            get { return cnvSysQCIIDecode.Value; } 
            set { cnvSysQCIIDecode.Value = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's Applicable 
        /// </summary> 
        public Boolean CnvSysQCIIDecode_Applicable 
        { 
            get { return cnvSysQCIIDecode.Applicable; } 
            set { cnvSysQCIIDecode.Applicable = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's Valid 
        /// </summary> 
        public Boolean CnvSysQCIIDecode_Valid 
        { 
            get { return cnvSysQCIIDecode.Valid; } 
            set { cnvSysQCIIDecode.Valid = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's Visible 
        /// </summary> 
        public Boolean CnvSysQCIIDecode_Visible 
        { 
            get { return cnvSysQCIIDecode.Visible; } 
            set { cnvSysQCIIDecode.Visible = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's Editable 
        /// </summary> 
        public Boolean CnvSysQCIIDecode_Editable 
        { 
            get { return cnvSysQCIIDecode.Editable; } 
            set { cnvSysQCIIDecode.Editable = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's UI label 
        /// </summary> 
        internal String CnvSysQCIIDecode_UILabel
        {
            get { return cnvSysQCIIDecode.UIName; } 
        }
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's HiddenStatic 
        /// </summary> 
        internal Boolean CnvSysQCIIDecode_HiddenStatic 
        { 
            get { return cnvSysQCIIDecode.HiddenStatic; } 
            set { cnvSysQCIIDecode.HiddenStatic = value; } 
        } 
        /// <summary> 
        /// Direct access to bool field CnvSysQCIIDecode's HiddenDynamic 
        /// </summary> 
        internal Boolean CnvSysQCIIDecode_HiddenDynamic 
        { 
            get { return cnvSysQCIIDecode.HiddenDynamic; } 
            set { cnvSysQCIIDecode.HiddenDynamic = value; } 
        } 
        /// <summary> 
        /// Diff Status of the Field CnvSysQCIIDecode 
        /// </summary> 
        public Boolean CnvSysQCIIDecode_HasDiffs                             { get { return cnvSysQCIIDecode._HasDiffs; } } 
        /// <summary> 
        /// Direct access to int field CnvSysGeneralQc2CallFormat_A42230's Value 
        /// </summary> 
        public int CnvSysGeneralQc2CallFormat_A42230Value 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.Value; } 
            set { cnvSysGeneralQc2CallFormat_A42230.Value = value; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's UI Value 
        /// </summary> 
        public String CnvSysGeneralQc2CallFormat_A42230_UIValue 
        { 
            // Unlike the int Value accessor, this goes through the list field's UIValue, the
            // display string form of the selection.
            get { return cnvSysGeneralQc2CallFormat_A42230.UIValue; } 
            set { cnvSysGeneralQc2CallFormat_A42230.UIValue = value; } 
        } 
        /// <summary> 
        /// Direct access to List field CnvSysGeneralQc2CallFormat_A42230 
        /// </summary> 
        public AcpListField CnvSysGeneralQc2CallFormat_A42230 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's Applicable 
        /// </summary> 
        public Boolean CnvSysGeneralQc2CallFormat_A42230_Applicable 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.Applicable; } 
            set { cnvSysGeneralQc2CallFormat_A42230.Applicable = value; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's Valid 
        /// </summary> 
        public Boolean CnvSysGeneralQc2CallFormat_A42230_Valid 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.Valid; } 
            set { cnvSysGeneralQc2CallFormat_A42230.Valid = value; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's Visible 
        /// </summary> 
        public Boolean CnvSysGeneralQc2CallFormat_A42230_Visible 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.Visible; } 
            set { cnvSysGeneralQc2CallFormat_A42230.Visible = value; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's Editable 
        /// </summary> 
        public Boolean CnvSysGeneralQc2CallFormat_A42230_Editable 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.Editable; } 
            set { cnvSysGeneralQc2CallFormat_A42230.Editable = value; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's UI label 
        /// </summary> 
        internal String CnvSysGeneralQc2CallFormat_A42230_UILabel
        {
            get { return cnvSysGeneralQc2CallFormat_A42230.UIName; } 
        }
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's HiddenStatic 
        /// </summary> 
        internal Boolean CnvSysGeneralQc2CallFormat_A42230_HiddenStatic 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.HiddenStatic; } 
            set { cnvSysGeneralQc2CallFormat_A42230.HiddenStatic = value; } 
        } 
        /// <summary> 
        /// Direct access to List CnvSysGeneralQc2CallFormat_A42230's HiddenDynamic 
        /// </summary> 
        internal Boolean CnvSysGeneralQc2CallFormat_A42230_HiddenDynamic 
        { 
            get { return cnvSysGeneralQc2CallFormat_A42230.HiddenDynamic; } 
            set { cnvSysGeneralQc2CallFormat_A42230.HiddenDynamic = value; } 
        } 
        /// <summary> 
        /// Diff Status of the Field CnvSysGeneralQc2CallFormat_A42230 
        /// </summary> 
        public Boolean CnvSysGeneralQc2CallFormat_A42230_HasDiffs                             { get { return cnvSysGeneralQc2CallFormat_A42230._HasDiffs; } } 
        /// <summary>
        /// Returns null when this section has no parent recordset or that recordset has no
        /// container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id) 
        { 
            IAcpRecordset embeddedRecset = null; 
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null) 
            { 
                embeddedRecset = this.ParentRecset.ContainerDoc.GetFeature(id); 
            } 
            return embeddedRecset; 
        } 
    } 
} 

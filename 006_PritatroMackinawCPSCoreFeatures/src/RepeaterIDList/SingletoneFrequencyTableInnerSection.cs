using Features.Converters;
using SeldeTro;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer.UndoRedo;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;
using System;
using Pritatro.MackinawCPS.CoreFeatures;


namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    /// <summary>
    /// Serializable section holding one single-tone frequency field, with the range and display
    /// rules for that table entry.
    /// </summary>
    [Serializable]
    public class SingletoneFrequencyTableInnerSection : FeatureSection
    {
        #region Private Members
        private AcpCustomRangeField cnvCfgSingletoneFrequencyListToneHz_A9385;
        #endregion

        #region Constructors
        public SingletoneFrequencyTableInnerSection(FeatureNode parent) : base(parent) {Init();}
        #endregion

        /// <summary>
        /// Deserialization Constructor call by .Net Allowes the implementor to deserialize the object.
        /// Is required by serializable attribute<see cref="SerializableAttribute" /> this class
        /// </summary>
        /// <param name="info">Serialized Content</param>
        /// <param name="context">Serialization Context</param>
        protected SingletoneFrequencyTableInnerSection(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #region Public Functions
        public override void Init()
        {
            // Default 3000, range 3000 to 30000, step 1. The converter is named for a factor of
            // 10, so a stored 3000 would likely show as 300.0 Hz, though its code is not shown
            // here.
            cnvCfgSingletoneFrequencyListToneHz_A9385 = new AcpCustomRangeField(3000, new UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "CnvCfgSingletoneFrequencyListToneHz_A9385", AcgResources.ID_TONEHZ, 3000, 30000, 1);
            // Puts the field in the restricted user view, so it is listed with the safe-to-edit
            // fields.
            cnvCfgSingletoneFrequencyListToneHz_A9385.DifferentiatedUserView = DifferentiatedUserViewType.USER_SAFE_RESTRICTED_FIELDS;
            // The field's transfer order is 4, separate from the section order of 1 set below.
            cnvCfgSingletoneFrequencyListToneHz_A9385.DataTransferOrder = 4;
            // A frequency reads better as decimal, so the hex column is turned off.
            cnvCfgSingletoneFrequencyListToneHz_A9385.ShowHexValue = false;            
            FeatureSectionName = "Singletone Frequency Table";
            // Section id 10213 must match the id that other code uses to find this section.
            Id = 10213;
            UIName = AcgResources.ID_SINGLETONEFREQUENCYTABLE;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Overload used when loading with a list of producer fields. The field is built only
        /// during a drop when it is listed, so otherwise it stays as it was and may be null if
        /// Init() never ran.
        /// </summary>
        public override void Init(List<string> producerFields) {
            if(AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("CnvCfgSingletoneFrequencyListToneHz_A9385")){
                // Unlike Init(), no min, max or step is passed here, so the range comes from the
                // field's defaults.
                cnvCfgSingletoneFrequencyListToneHz_A9385 = new AcpCustomRangeField(3000, new UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "CnvCfgSingletoneFrequencyListToneHz_A9385", AcgResources.ID_TONEHZ);
                cnvCfgSingletoneFrequencyListToneHz_A9385.DifferentiatedUserView = DifferentiatedUserViewType.USER_SAFE_RESTRICTED_FIELDS;
                cnvCfgSingletoneFrequencyListToneHz_A9385.DataTransferOrder = 4;
                cnvCfgSingletoneFrequencyListToneHz_A9385.ShowHexValue = false;
            }
            // The section name, id, label and order are set on every path, whether or not the
            // field was rebuilt.
            FeatureSectionName = "Singletone Frequency Table";
            Id = 10213;
            UIName = AcgResources.ID_SINGLETONEFREQUENCYTABLE;
            DataTransferOrder = 1;    
        }
        /// <summary>
        /// This section has no references, constraints or dependencies, so these overrides are
        /// empty.
        /// </summary>
        public override void PopulateReferences() { }

        public override void DropReferences() {}
        public override void SetConstraints() {}
        public override void SetupDependencies() {}
        #endregion


        #region Public Properties
        /// <summary>
        /// Whether this Section has any diffs
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Value: Type based direct value accessor 
        /// </summary>
        public int CnvCfgSingletoneFrequencyListToneHz_A9385Value
        {
            get
            {
                // Raw stored value, which is not scaled for display. Use the UIValue property for
                // the displayed string.
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Value;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.Value = value;
            }
        }

        public AcpCustomRangeField CnvCfgSingletoneFrequencyListToneHz_A9385 {
            get { return cnvCfgSingletoneFrequencyListToneHz_A9385; }
        }

        /// <summary>
        /// UIValue: Type based UIValue value accessor 
        /// </summary>
        public string CnvCfgSingletoneFrequencyListToneHz_A9385_UIValue
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.UIValue;
            }
            set
            {
                // Setting the UI string hands parsing and range checks to the field.
                cnvCfgSingletoneFrequencyListToneHz_A9385.UIValue = value;
            }
        }
         
        /// <summary>
        /// Minimum value of the Field. This property is valid only for the fields whose type is derived from AcpRangeField
        /// </summary>
        internal int CnvCfgSingletoneFrequencyListToneHz_A9385Min
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Min;
            }
            set 
            {
                // Changing Min or Max at run time does not re-check the current value here.
                cnvCfgSingletoneFrequencyListToneHz_A9385.Min = value;
            }
        }
    
        /// <summary>
        /// Maximum value of the Field. This property is valid only for the fields whose type is derived from AcpRangeField
        /// </summary>
        internal int CnvCfgSingletoneFrequencyListToneHz_A9385Max
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Max;
            }
            set 
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.Max = value;
            }
        }
        /// <summary>
        /// Step value of the Field. This property is valid only for the fields whose type is derived from AcpRangeField
        /// </summary>
        internal int CnvCfgSingletoneFrequencyListToneHz_A9385Step
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.StepSize;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.StepSize = value;
            }
        }

        /// <summary>
        /// whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field is applicable
        /// </summary>
        public bool CnvCfgSingletoneFrequencyListToneHz_A9385_Applicable
        {
            get
            {
                // Applicable, Valid, Visible and Editable all pass straight through to the field.
                // This section adds no logic of its own.
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Applicable;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.Applicable = value;
            }
        }
        /// <summary>
        /// Whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field has a valid value
        /// </summary>
        public bool CnvCfgSingletoneFrequencyListToneHz_A9385_Valid
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Valid;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.Valid = value;
            }
        }
        /// <summary>
        /// Whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field is visible
        /// </summary>
        public bool CnvCfgSingletoneFrequencyListToneHz_A9385_Visible
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Visible;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.Visible = value;
            }
        }
        /// <summary>
        /// Whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field is editable
        /// </summary>
        public bool CnvCfgSingletoneFrequencyListToneHz_A9385_Editable
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.Editable;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.Editable = value;
            }
        }
        /// <summary>
        /// Label of the CnvCfgSingletoneFrequencyListToneHz_A9385 field
        /// </summary>
        internal string CnvCfgSingletoneFrequencyListToneHz_A9385_UILabel
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.UIName;
            }
        }
        /// <summary>
        /// Whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field is hidden statically
        /// </summary>
        internal bool CnvCfgSingletoneFrequencyListToneHz_A9385_HiddenStatic
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.HiddenStatic;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field is hidden
        /// </summary>
        internal bool CnvCfgSingletoneFrequencyListToneHz_A9385_HiddenDynamic
        {
            get
            {
                return cnvCfgSingletoneFrequencyListToneHz_A9385.HiddenDynamic;
            }
            set
            {
                cnvCfgSingletoneFrequencyListToneHz_A9385.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Whether the CnvCfgSingletoneFrequencyListToneHz_A9385 field has any diffs
        /// </summary>
        public bool CnvCfgSingletoneFrequencyListToneHz_A9385_HasDiffs
        {
            get
            {
                // Reads the field's own diff flag, which is separate from the section-level
                // HasDiffs.
                return cnvCfgSingletoneFrequencyListToneHz_A9385._HasDiffs;
            }
        }

        #endregion


        #region Private Functions
        /// <summary>
        /// Get the Features with the specified Id from the Document
        /// </summary>
        /// <param name="id">Id of the feature to get</param>
        /// <returns>Requested Feature</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when the section has no parent recordset, the recordset has no
            // document, or the feature found is not an IAcpRecordset.
            IAcpRecordset referenceFeature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                referenceFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return referenceFeature;
        }
        #endregion // private functions
    }
}

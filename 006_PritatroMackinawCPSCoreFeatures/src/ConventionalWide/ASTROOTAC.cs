/*
 * Defines a feature section with Id 10055 and transfer order 2 that combines an embedded
 * OTACInnerRecset with two boolean flags. Both flags default to false, are shown in the expert
 * view and have transfer orders 7 and 8. The constructor builds the recordset, registers it as
 * EmbeddedRecset and points it back at this section before running Init. Init always recreates
 * both flags, while Init(producerFields) recreates each one separately, and only during a drop
 * operation that lists it. The properties below forward directly to the flag objects, which must
 * already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    [Serializable]
    public class ASTROOTAC : FeatureSection
    {
        /// <summary>
        /// Created in the constructor only; neither Init overload reassigns it.
        /// </summary>
        private OTACInnerRecset innerRecset;
        /// <summary>
        /// Both flags are assigned by Init or by a matching Init(producerFields); the
        /// deserialization constructor does not assign them.
        /// </summary>
        private AcpField<bool> cnvWideASTROOTACOTACRFeature_A8662;
        private AcpField<bool> cnvWideASTROOTACOTACSFeature_A8667;
        
        public ASTROOTAC(FeatureNode parent)
            : base(parent)
        {
            // Init runs only after the recordset is registered and linked back, so the section is
            // fully wired when its fields are created.
            innerRecset = new OTACInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }
        /// <summary>
        /// Only the base constructor runs here and neither Init overload is called, so this class
        /// does not assign innerRecset or the flags.
        /// </summary>
        protected ASTROOTAC(SerializationInfo info,StreamingContext context):base(info,context)
        {
        }
    
        public override void Init()
        {
            // Each call builds a new flag with default false, replacing any existing object and
            // its value.
            cnvWideASTROOTACOTACRFeature_A8662 = new AcpField<bool>(false, this, "CnvWideASTROOTACOTACRFeature_A8662", AcgResources.ID_OTACRFEATURE);
            cnvWideASTROOTACOTACRFeature_A8662.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            cnvWideASTROOTACOTACRFeature_A8662.DataTransferOrder = 7;
            cnvWideASTROOTACOTACSFeature_A8667 = new AcpField<bool>(false, this, "CnvWideASTROOTACOTACSFeature_A8667", AcgResources.ID_OTACSFEATURE);
            cnvWideASTROOTACOTACSFeature_A8667.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            cnvWideASTROOTACOTACSFeature_A8667.DataTransferOrder = 8;
            FeatureSectionName = "ASTRO OTAC";
            Id = 10055;
            UIName = AcgResources.ID_ASTROOTAC;
            DataTransferOrder = 2;
        }
        
        public override void Init(List<string> producerFields)
        {
            // If DropOperation is false or the list is null, both flags are left as they were and
            // only the section identity below is set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Each flag is checked on its own: a list naming only
                // CnvWideASTROOTACOTACRFeature_A8662 rebuilds that flag and leaves
                // CnvWideASTROOTACOTACSFeature_A8667 untouched.
                if (producerFields.Contains("CnvWideASTROOTACOTACRFeature_A8662"))
                {
                    cnvWideASTROOTACOTACRFeature_A8662 = new AcpField<bool>(false, this, "CnvWideASTROOTACOTACRFeature_A8662", AcgResources.ID_OTACRFEATURE);
                    cnvWideASTROOTACOTACRFeature_A8662.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    cnvWideASTROOTACOTACRFeature_A8662.DataTransferOrder = 7;
                }
                if (producerFields.Contains("CnvWideASTROOTACOTACSFeature_A8667"))
                {
                    cnvWideASTROOTACOTACSFeature_A8667 = new AcpField<bool>(false, this, "CnvWideASTROOTACOTACSFeature_A8667", AcgResources.ID_OTACSFEATURE);
                    cnvWideASTROOTACOTACSFeature_A8667.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    cnvWideASTROOTACOTACSFeature_A8667.DataTransferOrder = 8;
                }
            }
            // Identity is set on every call, whatever happened to the flags.
            FeatureSectionName = "ASTRO OTAC";
            Id = 10055;
            UIName = AcgResources.ID_ASTROOTAC;
            DataTransferOrder = 2;
        }
        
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
        /// Section-level diff flag; the per-field _HasDiffs values are exposed separately below.
        /// </summary>
        public bool HasDiffs
            {get{return _HasDiffs;}}
        
        #region Getters/Setters
        
        /// <summary>
        /// Each flag has the same set of pass-through accessors: value, field object, UI value,
        /// state flags, label and diff flag.
        /// </summary>
        public bool CnvWideASTROOTACOTACRFeature_A8662Value { get { return cnvWideASTROOTACOTACRFeature_A8662.Value; } set { cnvWideASTROOTACOTACRFeature_A8662.Value = value; } }
        public AcpField<bool> CnvWideASTROOTACOTACRFeature_A8662 { get { return cnvWideASTROOTACOTACRFeature_A8662; } }
        /// <summary>
        /// For a boolean flag the UI value is the raw Value itself, so this property and the one
        /// two lines up read and write the same thing.
        /// </summary>
        public bool CnvWideASTROOTACOTACRFeature_A8662_UIValue { get { return cnvWideASTROOTACOTACRFeature_A8662.Value; } set { cnvWideASTROOTACOTACRFeature_A8662.Value = value; } }
                /// <summary>
                /// Applicable, Valid, Visible and Editable are independent settable flags on the
                /// field object.
                /// </summary>
                public bool CnvWideASTROOTACOTACRFeature_A8662_Applicable { get { return cnvWideASTROOTACOTACRFeature_A8662.Applicable; } set { cnvWideASTROOTACOTACRFeature_A8662.Applicable = value; } }
        public bool CnvWideASTROOTACOTACRFeature_A8662_Valid { get { return cnvWideASTROOTACOTACRFeature_A8662.Valid; } set { cnvWideASTROOTACOTACRFeature_A8662.Valid = value; } }
        public bool CnvWideASTROOTACOTACRFeature_A8662_Visible { get { return cnvWideASTROOTACOTACRFeature_A8662.Visible; } set { cnvWideASTROOTACOTACRFeature_A8662.Visible = value; } }
        public bool CnvWideASTROOTACOTACRFeature_A8662_Editable { get { return cnvWideASTROOTACOTACRFeature_A8662.Editable; } set { cnvWideASTROOTACOTACRFeature_A8662.Editable = value; } }
        internal string CnvWideASTROOTACOTACRFeature_A8662_UILabel { get { return cnvWideASTROOTACOTACRFeature_A8662.UIName; } }
        internal bool CnvWideASTROOTACOTACRFeature_A8662_HiddenStatic { get { return cnvWideASTROOTACOTACRFeature_A8662.HiddenStatic; } set { cnvWideASTROOTACOTACRFeature_A8662.HiddenStatic = value; } }
        internal bool CnvWideASTROOTACOTACRFeature_A8662_HiddenDynamic { get { return cnvWideASTROOTACOTACRFeature_A8662.HiddenDynamic; } set { cnvWideASTROOTACOTACRFeature_A8662.HiddenDynamic = value; } }
        public bool CnvWideASTROOTACOTACRFeature_A8662_HasDiffs { get { return cnvWideASTROOTACOTACRFeature_A8662._HasDiffs; } }
        /// <summary>
        /// Mirrors the accessor group above for the second flag.
        /// </summary>
        public bool CnvWideASTROOTACOTACSFeature_A8667Value { get { return cnvWideASTROOTACOTACSFeature_A8667.Value; } set { cnvWideASTROOTACOTACSFeature_A8667.Value = value; } }
        public AcpField<bool> CnvWideASTROOTACOTACSFeature_A8667 { get { return cnvWideASTROOTACOTACSFeature_A8667; } }
        /// <summary>
        /// As above, the UI value is the same Value as the property two lines up.
        /// </summary>
        public bool CnvWideASTROOTACOTACSFeature_A8667_UIValue { get { return cnvWideASTROOTACOTACSFeature_A8667.Value; } set { cnvWideASTROOTACOTACSFeature_A8667.Value = value; } }
                public bool CnvWideASTROOTACOTACSFeature_A8667_Applicable { get { return cnvWideASTROOTACOTACSFeature_A8667.Applicable; } set { cnvWideASTROOTACOTACSFeature_A8667.Applicable = value; } }
        public bool CnvWideASTROOTACOTACSFeature_A8667_Valid { get { return cnvWideASTROOTACOTACSFeature_A8667.Valid; } set { cnvWideASTROOTACOTACSFeature_A8667.Valid = value; } }
        public bool CnvWideASTROOTACOTACSFeature_A8667_Visible { get { return cnvWideASTROOTACOTACSFeature_A8667.Visible; } set { cnvWideASTROOTACOTACSFeature_A8667.Visible = value; } }
        public bool CnvWideASTROOTACOTACSFeature_A8667_Editable { get { return cnvWideASTROOTACOTACSFeature_A8667.Editable; } set { cnvWideASTROOTACOTACSFeature_A8667.Editable = value; } }
        internal string CnvWideASTROOTACOTACSFeature_A8667_UILabel { get { return cnvWideASTROOTACOTACSFeature_A8667.UIName; } }
        internal bool CnvWideASTROOTACOTACSFeature_A8667_HiddenStatic { get { return cnvWideASTROOTACOTACSFeature_A8667.HiddenStatic; } set { cnvWideASTROOTACOTACSFeature_A8667.HiddenStatic = value; } }
        internal bool CnvWideASTROOTACOTACSFeature_A8667_HiddenDynamic { get { return cnvWideASTROOTACOTACSFeature_A8667.HiddenDynamic; } set { cnvWideASTROOTACOTACSFeature_A8667.HiddenDynamic = value; } }
        public bool CnvWideASTROOTACOTACSFeature_A8667_HasDiffs { get { return cnvWideASTROOTACOTACSFeature_A8667._HasDiffs; } }
        
        #endregion
        
        #region Dependent Parent Record Methods
        
        /// <summary>
        /// Returns null when ParentRecset or its ContainerDoc is null; otherwise the container
        /// document resolves the id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
          IAcpRecordset returnValue = null;
          
          if (ParentRecset != null && ParentRecset.ContainerDoc != null)
          {
            returnValue = ParentRecset.ContainerDoc.GetFeature(id);
          }
          
          return returnValue;
        }
        
        #endregion
    }
}

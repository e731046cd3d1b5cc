/*
 * Defines a configuration feature section that holds one boolean field, which starts false, is
 * limited to the lab tool view and has a data transfer order of -1. Init() builds the field and
 * then sets the section's name, numeric id, UI label and transfer order of 20.
 * Init(producerFields) rebuilds the field only during a drop operation whose list names it, but
 * always resets the section metadata. SetConstraints assigns a fixed non-editable rule to the
 * field. The public and internal properties all forward straight to that one AcpField, so they
 * share its state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    [Serializable]
    public class LTE : FeatureSection
    {
        /// <summary>
        /// The field behind every property below; it stays null until an Init overload creates it,
        /// and any property read before then dereferences null.
        /// </summary>
        private AcpField<bool> radWideLabtoolLTEUsed_A42064;
        //Constructor and Param Initialization
        public LTE(FeatureNode parent) : base(parent)
        {
            // The parent-taking constructor builds everything through Init(), whereas the
            // serialization constructor below leaves field setup to the base class.
            Init();
        }

        // This is to provide required custom handling while serializing this class.
        protected LTE(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
        /// <summary>
        /// Creates a fresh field, which throws away any value held by a previous field object, then
        /// writes the section metadata.
        /// </summary>
        public override void Init()
        {
            radWideLabtoolLTEUsed_A42064 = new AcpField<bool>(false, this, "RadWideLabtoolLTEUsed_A42064", CommonResources.AcgResources.ID_LTEUSED);
            radWideLabtoolLTEUsed_A42064.DifferentiatedUserView = DifferentiatedUserViewType.LabtoolView;
            radWideLabtoolLTEUsed_A42064.DataTransferOrder = -1;
            FeatureSectionName = "LTE";
            Id = 10772;
            UIName = CommonResources.AcgResources.ID_LTE;
            DataTransferOrder = 20;
        }
        /// <summary>
        /// The field is recreated only when both conditions hold and the list contains its exact
        /// name. For example, a drop with ["RadWideLabtoolLTEUsed_A42064"] resets the field to
        /// false, a drop with an empty list keeps the current field object, and a null list skips
        /// the check without throwing.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadWideLabtoolLTEUsed_A42064"))
                {
                    radWideLabtoolLTEUsed_A42064 = new AcpField<bool>(false, this, "RadWideLabtoolLTEUsed_A42064", CommonResources.AcgResources.ID_LTEUSED);
                    radWideLabtoolLTEUsed_A42064.DifferentiatedUserView = DifferentiatedUserViewType.LabtoolView;
                    radWideLabtoolLTEUsed_A42064.DataTransferOrder = -1;
                }
            }
            // These four assignments run on every path, even when the field was not rebuilt.
            FeatureSectionName = "LTE";
            Id = 10772;
            UIName = CommonResources.AcgResources.ID_LTE;
            DataTransferOrder = 20;
        }
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
           // Needs the field to exist already, because a null field throws here.
           radWideLabtoolLTEUsed_A42064.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Reports the base class's _HasDiffs flag; the field keeps its own flag, which
        /// RadWideLabtoolLTEUsed_A42064_HasDiffs exposes.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public Boolean RadWideLabtoolLTEUsed_A42064Value
        {
            get { return radWideLabtoolLTEUsed_A42064.Value; }
            set { radWideLabtoolLTEUsed_A42064.Value = value; }
        }

        public AcpField<Boolean> RadWideLabtoolLTEUsed_A42064
        {
            get { return radWideLabtoolLTEUsed_A42064; }
        }
        /// <summary>
        /// Reads and writes the same Value as RadWideLabtoolLTEUsed_A42064Value, with no
        /// conversion.
        /// </summary>
        public Boolean RadWideLabtoolLTEUsed_A42064_UIValue
        {
            get { return radWideLabtoolLTEUsed_A42064.Value; }
            set { radWideLabtoolLTEUsed_A42064.Value = value; }
        }
        public Boolean RadWideLabtoolLTEUsed_A42064_Applicable
        {
            get { return radWideLabtoolLTEUsed_A42064.Applicable; }
            set { radWideLabtoolLTEUsed_A42064.Applicable = value; }
        }
        public Boolean RadWideLabtoolLTEUsed_A42064_Valid
        {
            get { return radWideLabtoolLTEUsed_A42064.Valid; }
            set { radWideLabtoolLTEUsed_A42064.Valid = value; }
        }
        public Boolean RadWideLabtoolLTEUsed_A42064_Visible
        {
            get { return radWideLabtoolLTEUsed_A42064.Visible; }
            set { radWideLabtoolLTEUsed_A42064.Visible = value; }
        }
        public Boolean RadWideLabtoolLTEUsed_A42064_Editable
        {
            get { return radWideLabtoolLTEUsed_A42064.Editable; }
            set { radWideLabtoolLTEUsed_A42064.Editable = value; }
        }
        internal String RadWideLabtoolLTEUsed_A42064_UILabel
        {
            get { return radWideLabtoolLTEUsed_A42064.UIName; }
        }
        internal Boolean RadWideLabtoolLTEUsed_A42064_HiddenStatic
        {
            get { return radWideLabtoolLTEUsed_A42064.HiddenStatic; }
            set { radWideLabtoolLTEUsed_A42064.HiddenStatic = value; }
        }
        internal Boolean RadWideLabtoolLTEUsed_A42064_HiddenDynamic
        {
            get { return radWideLabtoolLTEUsed_A42064.HiddenDynamic; }
            set { radWideLabtoolLTEUsed_A42064.HiddenDynamic = value; }
        }
        public Boolean RadWideLabtoolLTEUsed_A42064_HasDiffs
        {
            get { return radWideLabtoolLTEUsed_A42064._HasDiffs; }
        }

        #region Get the External Feature
        /// <summary>
        /// Looks up another feature recordset by id through the parent's container document, and
        /// returns null when either the parent recordset or its document is null.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (null != ParentRecset && null != ParentRecset.ContainerDoc)
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            return feature;
        }
        #endregion
    }
}

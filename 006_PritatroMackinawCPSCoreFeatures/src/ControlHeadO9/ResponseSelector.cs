/*
 * Defines the "Response Selector" list section, a container with no fields of its own. The
 * constructor creates a ResponseSelectorListInnerRecset, sets it as the section's embedded
 * recordset and links it back to this section before Init runs. Both Init overloads assign only
 * the name, id 10624, UI name and transfer order 3.
 */
using CommonResources;
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class ResponseSelector : FeatureSection
    {
        // ListFeature Inner Recordset
        private ResponseSelectorListInnerRecset innerRecset = null;
        // Constructors
        public ResponseSelector(FeatureNode parent) : base(parent)
        {
            // The recordset is created, attached as EmbeddedRecset, and given this section as
            // ParentSection, so records created in it can reach their parent section.
            this.innerRecset = new ResponseSelectorListInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;
            this.Init();
        }
        /// <summary>
        /// Runs no setup code; the section is rebuilt from serialized data instead.
        /// </summary>
        protected ResponseSelector(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public override void Init()
        {
            this.FeatureSectionName = "Response Selector";
            this.Id = 10624;
            this.UIName = AcgResources.ID_RESPONSESELECTOR;
            this.DataTransferOrder = 3;
        }
        public override void Init(List<string> producerFields)
        {
            // Ignores producerFields, because the section has no fields to populate.
            this.FeatureSectionName = "Response Selector";
            this.Id = 10624;
            this.UIName = AcgResources.ID_RESPONSESELECTOR;
            this.DataTransferOrder = 3;
        }
        public override void DropReferences()
        {
        }
        public override void PopulateReferences()
        {
        }
        public override void SetConstraints()
        {
        }
        public override void SetupDependencies()
        {
        }
        public bool HasDiffs { get { return _HasDiffs; } }
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;
        }
    }
}//ResponseSelector

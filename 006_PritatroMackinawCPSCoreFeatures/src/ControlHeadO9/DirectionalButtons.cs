/*
 * Defines the Directional Buttons feature section, which owns an embedded recordset of button
 * records. The public constructor builds that recordset and links it both ways: the section holds
 * it as EmbeddedRecset, and the recordset points back through ParentSection. Only then does it
 * call Init, which sets the section's name, id 10609, display name and transfer order 6.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class DirectionalButtons : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Recordset embedded in this section; only the public constructor assigns it.
        /// </summary>
        DirectionalButtonsListInnerRecset innerRecset;
        // Default constructor.
        public DirectionalButtons(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            innerRecset = new DirectionalButtonsListInnerRecset();
            this.EmbeddedRecset = innerRecset;
            // Links the recordset back to this section so each side can reach the other.
            innerRecset.ParentSection = this;
            Init();
        }

        // The following constructor is for deserialization.
        protected DirectionalButtons(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        
        public override void Init()
        {
            this.FeatureSectionName = "Directional Buttons";
            this.Id = 10609;
            this.UIName = CommonResources.AcgResources.ID_DIRECTIONALBUTTONS;
            
            this.DataTransferOrder = 6;


        }
        
        /// <summary>
        /// Sets the same four values as the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Directional Buttons";
            this.Id = 10609;
            this.UIName = CommonResources.AcgResources.ID_DIRECTIONALBUTTONS;
            
            this.DataTransferOrder = 6;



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

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        } //HasDiffs

        /// <summary>
        /// Get the feature with the given id.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Goes through the parent recordset to its container document and asks that document
            // for the feature by id. Returns null when there is no parent recordset or it has no
            // container document.
            SeldeTro.IAcpRecordset retRec = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retRec = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retRec;
        }
    }
}

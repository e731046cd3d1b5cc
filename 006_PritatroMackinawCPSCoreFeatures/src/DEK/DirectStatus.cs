/*
 * Describes the Direct Status section, which owns an embedded Direct Status BCO list recordset.
 * The public constructor creates that recordset, publishes it as EmbeddedRecset and links it back
 * to this section. Only after that does it run Init to set the section name, id, UI name and
 * transfer order. The reference, constraint and dependency hooks are all empty.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    using global::Common;
    using SeldeTro;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    
    [Serializable()]
    public class DirectStatus : FeatureSection
    {
        
        private DirectStatusBCOListInnerRecset innerRecset;
        
        public DirectStatus(FeatureNode parent) : 
                base(parent)
        {
            this.innerRecset = new DirectStatusBCOListInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            // Sets the back link from the recordset to this section before Init runs.
            this.innerRecset.ParentSection = this;
            this.Init();
        }
        
        /// <summary>
        /// Does not create or link an inner recordset and does not call Init.
        /// </summary>
        protected DirectStatus(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        public override void Init()
        {
            this.FeatureSectionName = "Direct Status";
            this.Id = 10219;
            this.UIName = CommonResources.AcgResources.ID_DIRECTSTATUS;
            this.DataTransferOrder = 5;
        }
        
        /// <summary>
        /// Sets the same values as Init() and ignores producerFields.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Direct Status";
            this.Id = 10219;
            this.UIName = CommonResources.AcgResources.ID_DIRECTSTATUS;
            this.DataTransferOrder = 5;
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
                return this._HasDiffs;
            }
        }
        
        /// <summary>
        /// Returns null when this section has no parent recordset or that recordset has no
        /// container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if ((null != this.ParentRecset) && (null != this.ParentRecset.ContainerDoc))
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}

/*
 * Builds the General section of the O5 control head. The constructor creates an O5InnerRecset,
 * embeds it in the section, points it back at this section and then calls Init, which sets the
 * name, id 10227 and transfer order 1. The deserialization constructor does none of this. The
 * reference, constraint and dependency hooks are empty.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    [Serializable]
    public class General : FeatureSection
    {
        private O5InnerRecset innerRecset;

        public General(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new O5InnerRecset();
            base.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            base.FeatureSectionName = "General";
            base.Id = 10227;
            base.UIName = AcgResources.ID_GENERAL;
            base.DataTransferOrder = 1;
        }

        /// <summary>
        /// The producerFields list is not read; this overload sets exactly the same values as
        /// Init().
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            base.FeatureSectionName = "General";
            base.Id = 10227;
            base.UIName = AcgResources.ID_GENERAL;
            base.DataTransferOrder = 1;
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

        #region Dependencies

        public override void SetupDependencies()
        {
        }
        #endregion


        public bool HasDiffs { get { return _HasDiffs; } }

        /// <summary>
        /// Returns null when the parent recordset or its container document is missing; otherwise
        /// returns that document's feature for id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recSet = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recSet;
        }


    }   
}

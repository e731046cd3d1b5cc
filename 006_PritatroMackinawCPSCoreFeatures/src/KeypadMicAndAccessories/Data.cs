using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Timers;
using System.Windows.Threading;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// This is the main Data Button Section class for MackinawCPS feature
    /// This is where information about the feature is stored.
    /// </summary>
    [Serializable]
    public class Data : FeatureSection
    {
        private DataButtonInnerRecset innerRecset;
        #region Constructors......
        public Data(FeatureNode parent)
            : base(parent)
        {
            // The section owns one embedded recordset of data buttons and registers itself as its
            // parent before Init runs.
            innerRecset = new DataButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Deserialization does not rebuild the embedded recordset or call Init; those values come
        /// from the serialized base state.
        /// </summary>
        protected Data(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Initialization...
        /// <summary>
        /// Sets up Name, ID, etc. information in the feature section
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "Data";
            // Both Init overloads set the same name, ID and transfer order, so a change to one
            // must be copied to the other.
            Id = 10228;
            UIName = CommonResources.AcgResources.ID_DATA;
            // The section transfers at position 2, while its button recordset uses 18.
            DataTransferOrder = 2;
        }

        /// <summary>
        /// This method is used to initialize dependence relation
        /// </summary>
        /// <param name="producerFields"></param>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Data";
            Id = 10228;
            UIName = CommonResources.AcgResources.ID_DATA;
            DataTransferOrder = 2;
        }


        #endregion

        #region PopulateReferences Code..........
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// This is execute when wizard loads a new model or performs the drop operation.
        /// </summary>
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
            get { return _HasDiffs; }
        }
       

        #endregion


        /// <summary>
        /// Returns null when there is no parent recordset or container document, so callers must
        /// check the result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}

/*
 * Provides the "MPL List" section of a feature node, which owns an MPLListInnerRecset as its
 * embedded recordset and links that recordset back to itself as parent section. Both Init
 * overloads set the same name, id, UI name and transfer order, and the reference, constraint and
 * dependency hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    [Serializable]
    public class MPLList : FeatureSection
    {
        MPLListInnerRecset innerRecset;

        public MPLList(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new MPLListInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one neither creates an inner recordset nor calls
        /// Init.
        /// </summary>
        protected MPLList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override void Init()
        {
            FeatureSectionName = "MPL List";
            Id = 10192;
            UIName = AcgResources.ID_MPLLIST;
            DataTransferOrder = 1;
        }

        public override void Init(List<String> producerFields)
        {
            FeatureSectionName = "MPL List";
			Id = 10192;
            UIName = AcgResources.ID_MPLLIST;
            DataTransferOrder = 1;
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
            get { return this._HasDiffs; }
        }

        /// <summary>
        /// Resolves a feature by id through the parent recordset's container document. It returns
        /// null when either the parent recordset or its document is not set.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }
    }
}

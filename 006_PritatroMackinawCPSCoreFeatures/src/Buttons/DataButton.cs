/*
 * Defines the "Data" feature section, which owns an embedded recordset of data-button records and
 * gives the section a fixed name, id 10089, a resource UI name and transfer order 2. The public
 * constructor links the section and the recordset in both directions before Init runs.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    [Serializable]
    public class DataButton : FeatureSection
    {
        private DataButtonInnerRecset innerRecset;

        public DataButton(FeatureNode parent)
            : base(parent)
        {
            // The recordset is created here and exposed through EmbeddedRecset, and ParentSection
            // then points back so the recordset can reach this section.
            innerRecset = new DataButtonInnerRecset();
            EmbeddedRecset = innerRecset;

            innerRecset.ParentSection = this;

            Init();
        }

        protected DataButton(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            FeatureSectionName = "Data";
            Id = 10089;
            UIName = AcgResources.ID_DATA;
            DataTransferOrder = 2;
        }

        /// <summary>
        /// Sets the same values as Init(); the producer field list is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Data";
            Id = 10089;
            UIName = AcgResources.ID_DATA;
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

        public bool HasDiffs
        {
            get
            {
                return (this._HasDiffs);
            }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document, instead
        /// of looking up the feature by id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset foundRecset = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                foundRecset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return foundRecset;
        }
    }
}

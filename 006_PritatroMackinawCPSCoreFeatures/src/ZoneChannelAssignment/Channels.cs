/*
 * Represents the channels section of zone channel assignment, backed by an embedded inner
 * recordset. The public constructor creates that recordset, links it both ways with the section,
 * then calls Init to set the fixed name, id, UI name and transfer order. The reference, constraint
 * and dependency hooks do nothing.
 */
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;

#region Zone Channel Assignment Feature
namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    [Serializable]
    public class Channels : FeatureSection
    {
        private ChannelAssignmentListInnerRecset m_innerRecset = null;
        public Channels(FeatureNode parent)
            : base(parent)
        {
            // The recordset is linked to the section before Init runs, so the section and
            // recordset can each reach the other.
            m_innerRecset = new ChannelAssignmentListInnerRecset();
            this.EmbeddedRecset = m_innerRecset;
            m_innerRecset.ParentSection = this;
            this.Init();
        }

        /// <summary>
        /// Deserialization restores state through the base only; no inner recordset is built here
        /// and Init is not called.
        /// </summary>
        protected Channels(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Initialization method

        public override void Init()
        {
            this.FeatureSectionName = "Channels";
            this.Id = 10114;
            this.UIName = AcgResources.ID_CHANNELS;
            this.DataTransferOrder = 3;
        }

        /// <summary>
        /// Sets the same fixed values as the parameterless Init; producerFields is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Channels";
            this.Id = 10114;
            this.UIName = AcgResources.ID_CHANNELS;
            this.DataTransferOrder = 3;
        }

        #endregion

        #region Populate References, Set Constraints and Setup Dependencies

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

        #endregion

        #region DiffEngine

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion

        #region Helper Methods

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset aFeature = null;
            // Yields null when there is no parent recordset or that recordset has no container
            // document.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                aFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return aFeature;
        }

        #endregion
    }
}
#endregion

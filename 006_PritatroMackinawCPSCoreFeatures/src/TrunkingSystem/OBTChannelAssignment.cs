using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SeldeTro;
using ConfusabilityBridge;

using AcpBusinessLayer;
using CommonResources;
using AcpUI;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	/// <summary>
	/// Section that contains the data for OBT Channel Assignment.
	/// </summary>
	[Serializable]
	public class OBTChannelAssignment : FeatureSection
	{
        ChannelRangesMHzInnerRecset innerRecset;

        /// <summary>
        /// Constructor, saves parent and initializes values
        /// </summary>
        /// <param name="parent">Parent record that contains this section</param>
        public OBTChannelAssignment(
            AcpBusinessLayer.FeatureNode parent)
            : base(parent) // Save parent
        {
            // The embedded recordset is created before Init so the section always owns one;
            // setting ParentSection links it back to this section.
            innerRecset = new ChannelRangesMHzInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            
            // Init runs only on fresh construction; the deserialization constructor skips it so
            // stored values are kept.
            Init();

        }

        /// <summary>
        /// Desearializtion support, called by Serailization -- DO NOT INITIALIZE VALUES!!!
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming Context</param>
        protected OBTChannelAssignment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #region --- Feature Implementation ---

        /// <summary>
        /// Initializes section identification values
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "OBT Channel Assignment";//Section Name
            // Section Id 10167 identifies this section; the One Touch section uses 10165, so the
            // values must stay distinct.
            Id = 10167;//Section Id
            UIName = AcgResources.ID_OBTCHANNELASSIGNMENT;

            // Transfer position 9, ahead of the One Touch section at 13.
            DataTransferOrder = 9;

        }

        /// <summary>
        /// Sets the same identity values as Init(); producerFields is not read, so both overloads
        /// must be edited together.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "OBT Channel Assignment";//Section Name
            Id = 10167;//Section Id
            UIName = AcgResources.ID_OBTCHANNELASSIGNMENT;
            DataTransferOrder = 9;

        }


        /// <summary>
        /// No references, constraints or dependencies are set up for this section.
        /// </summary>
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
        /// Returns null when the section has no parent recordset or that recordset has no container
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null &&
                ParentRecset.ContainerDoc != null)
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            return feature;
        }
        #endregion

    }
}

/*
 * Defines the Control Channels feature section, which owns an embedded recordset of
 * control-channel records. The public constructor builds that recordset and links it both ways,
 * through the section's EmbeddedRecset and the recordset's ParentSection. It then calls Init to
 * set the section's name, Id, UI name and transfer order.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable]
    public class ControlChannels : FeatureSection
    {
        /// <summary>
        /// Assigned only in the public constructor; the deserialization constructor does not create
        /// or assign it.
        /// </summary>
        private ControlChannelsInnerRecset innerRecset;

		public ControlChannels(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new ControlChannelsInnerRecset();
            // The recordset is linked both ways, so the section reaches it through EmbeddedRecset
            // and the recordset reaches the section through ParentSection.
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

			Init();
        }

        // Required to support deserialization
        protected ControlChannels(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            // Set Custom Properties of the Feature Node
            this.FeatureSectionName = "Control Channels";
            this.Id = 10169; //Id of the Feature Section
            this.UIName = CommonResources.AcgResources.ID_CONTROLCHANNELS;
            // Transfer order 10 applies to this section; the embedded recordset sets its own
            // order, 43, in SetValues.
            this.DataTransferOrder = 10;
        }

        /// <summary>
        /// Sets the same four values as the parameterless overload.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Control Channels";
            this.Id = 10169; //Id of the Feature Section
            this.UIName = CommonResources.AcgResources.ID_CONTROLCHANNELS;
            this.DataTransferOrder = 10;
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

        #region Embedded Code
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion

		private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset ff = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                ff = this.ParentRecset.ContainerDoc.GetFeature(id);
            }


            return ff;
        }
    }
}

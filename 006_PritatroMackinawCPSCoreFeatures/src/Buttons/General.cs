using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Collections.Generic;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// The general section of Buttons feature class
    /// </summary>
    [System.Serializable()]
    public class General : AcpBusinessLayer.FeatureSection
    {

        private PortableButtonInnerRecset innerRecset;

        /// <summary>
        /// The embedded recordset is created and linked back to this section before Init runs.
        /// </summary>
        public General(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            this.innerRecset = new PortableButtonInnerRecset();
            // This section owns the portable button list as its embedded recordset.
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;
            Init();
        }

        #region DESERIALZIATION

        /// <summary>
        /// Initializes a new instance of General with serialize data.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this
        /// serialization.</param>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Id 10091 must stay equal to the id that Buttons.General looks up.
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "General";
            Id = 10091;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Ignores producerFields and sets the same values as the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "General";
            Id = 10091;
            UIName = AcgResources.ID_GENERAL;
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
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Get a feature from the document.
        /// </summary>
        /// <param name="id">Feature's ID.</param>
        /// <returns>AcpRecordset corresponding to that feature</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when the section has no parent recordset or that parent has no
            // container document.
            IAcpRecordset reqFeature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                reqFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return reqFeature;
        }
    }
}

using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Represents a section in a 'Control Head - O9' feature.
    /// </summary>
    [Serializable]
    public class ControlHeadO9Data : FeatureSection
    {
        private O9DataButtonInnerRecset innerRecset;

        /// <summary>
        /// Initializes a new instance of the ControlHeadO9Data class.
        /// </summary>
        /// <param name="parent">The feature node that owns this new ControlHeadO9Data object.</param>
        public ControlHeadO9Data(FeatureNode parent) : base(parent)
        {
			// The inner recordset is created before anything else so that it exists when it is
			// embedded and linked back to this section.
			innerRecset = new O9DataButtonInnerRecset();
			// Embed the O9DataButtonInnerRecset in myself
			EmbeddedRecset = innerRecset;
			// Make my Parent point back to this embedded object
			innerRecset.ParentSection = this;
			// Init runs last, after the embedded recordset is wired up, so the identity values are
			// set on a fully built section.
			Init();
		}

        /// <summary>
        /// Initializes a new instance of the ControlHeadO9Data class.
        /// This new instance is initialized with the serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo to use.</param>
        /// <param name="context">The context for the deserialization.</param>
        protected ControlHeadO9Data(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initialize a new instance of the ControlHeadO9Data class
        /// </summary>
        public override void Init()
        {
            // Both Init overloads assign the same four values; a change to one must be repeated in
            // the other or sections built through different paths will disagree.
            this.FeatureSectionName = "Data";
			// The section identity is fixed at 10611 for every instance.
			this.Id = 10611;
            this.UIName = CommonResources.AcgResources.ID_DATA;
            // Transfer order 5 places this section relative to other sections when data is
            // transferred.
            this.DataTransferOrder = 5;
        }

        /// <summary>
        /// Initialize a new instance of the ControlHeadO9Data class
        /// </summary>
        /// <param name="producerFields"></param>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Data";
			this.Id = 10611;
            this.UIName = CommonResources.AcgResources.ID_DATA;
            this.DataTransferOrder = 5;
        }

        /// <summary>
        /// Populate references to sibling recordsets.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drop references to sibling recordsets.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Set up the constraints on all recordsets in this feature
        /// </summary>
        public override void SetConstraints()
        {
        }

        /// <summary>
        /// Set up the internal dependencies between the recordsets of this feature
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// This property is used to forward diffs to the display layer.
        /// </summary>
        public bool HasDiffs
        {
            // The value is read from the base class field and cannot be set through this property.
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// This method will retrieve a feature recordset from the highest level application.
        /// </summary>
        /// <param name="id">The ID of the feature</param>
        /// <returns>The IAcpRecordset representation of the feature found.</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when there is no parent recordset or the parent has no container
            // document, so callers must handle a missing feature.
            IAcpRecordset requestedFeature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                requestedFeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return requestedFeature;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;
using ACG = CommonResources.AcgResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    /// <summary>
    /// Object container for the SmartPTT section.
    /// </summary>
    [Serializable]
    public class SmartPTT : FeatureSection
    {

        /// <summary>
        /// Creates a new instance of the class object.
        /// </summary>
        /// <param name="parent">The parent object of type FeatureNode.</param>
        public SmartPTT(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Creates a new instance with serialized data.
        /// </summary>
        /// <param name="info">Serialized object data of type SerializationInfo.</param>
        /// <param name="context">Streaming context of type StreamingContext.</param>
        protected SmartPTT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Init is used when (1) the constructor is called, (2) configuration changes, and (3) when restoring default values.
        /// Sets up all field attributes. This is not called by the copy constructor.
        /// </summary>
        public override void Init()
        {
            // SmartPTT has no fields; Init only sets the section identity, and both overloads must
            // set the same values.
            FeatureSectionName = "Smart PTT";
            Id = 10222;
            UIName = ACG.ID_SMARTPTT;
            // Transfer order 8 places this section after the OTAC section, which uses order 1.
            DataTransferOrder = 8;

        }

        /// <summary>
        /// Init with producer fields during Shared Features Wizard operation generate.
        /// Sets up all field attributes. This is not called by the copy constructor.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Smart PTT";
            Id = 10222;
            UIName = ACG.ID_SMARTPTT;
            DataTransferOrder = 8;
        }

        /// <summary>
        /// Populates references.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drops references.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Sets the dynamic constraints.
        /// </summary>
        public override void SetConstraints()
        {
        }

        /// <summary>
        /// Sets the dependencies.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Determines if there are any node diffs to merge.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Gets the recordset for the feature.
        /// </summary>
        /// <param name="id">The feature id.</param>
        /// <returns>The IAcpRecordset interface.</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when the section has no parent recordset or containing document;
            // nothing in this class calls it.
            IAcpRecordset recset = null;
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                recset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recset;
        }
    }
}

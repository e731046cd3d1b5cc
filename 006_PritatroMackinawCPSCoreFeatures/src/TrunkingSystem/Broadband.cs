/*
 * Defines the Broadband feature section, which has no fields of its own. Both Init overloads only
 * set its name, id 10889, localized UI label and data-transfer order 15, and its reference,
 * constraint and dependency hooks do nothing.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System;
    using System.Collections.Generic;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class Broadband : FeatureSection
    {
        public Broadband(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Unlike the public constructor, this deserialization path does not call Init.
        /// </summary>
        protected Broadband(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            base.FeatureSectionName = "Broadband";
            base.Id = 10889;
            base.UIName = AcgResources.ID_BROADBAND;
            base.DataTransferOrder = 15;
        }

        /// <summary>
        /// Ignores producerFields and sets the same four values as the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            base.FeatureSectionName = "Broadband";
            base.Id = 10889;
            base.UIName = AcgResources.ID_BROADBAND;
            base.DataTransferOrder = 15;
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

        public bool HasDiffs =>
            base._HasDiffs;
        /// <summary>
        /// Looks up a feature by id through the parent recordset's container document, and returns
        /// null when either of those links is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (base.ParentRecset != null && (base.ParentRecset.ContainerDoc != null))
            {
                feature = base.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}

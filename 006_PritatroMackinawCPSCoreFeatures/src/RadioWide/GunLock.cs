/*
 * Defines a radio-wide feature section that carries one embedded relock-timer record set. The
 * constructor creates that record set, publishes it through EmbeddedRecset and points its
 * ParentSection back at this section. Only then does it call Init to set the section's name, id,
 * UI text and transfer order.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using System;
    using SeldeTro;
    using AcpBusinessLayer;
    using System.Runtime.Serialization;
    using CommonResources;
    using System.Collections.Generic;

    [Serializable]
    public class GunLock : FeatureSection
    {
        #region Private Attributes

        /// <summary>
        /// Linked both ways with this section: exposed as EmbeddedRecset, and its ParentSection
        /// refers back here.
        /// </summary>
        private RelockTimerInnerRecset relockTimerInnerRecset;
        #endregion

        #region Constructor

        public GunLock(FeatureNode parent)
            : base(parent)
        {
            relockTimerInnerRecset = new RelockTimerInnerRecset();
            this.EmbeddedRecset = relockTimerInnerRecset;
            this.relockTimerInnerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Deserialization constructor; all restoration is left to the base class, and Init is not
        /// called.
        /// </summary>
        protected GunLock(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        #endregion

        #region Methods
        
        #region Methods in Base Class - FeatureSection
        
        public override void Init()
        {
            this.FeatureSectionName = "GunLock";
            this.Id = 10606;
            this.UIName = AcgResources.ID_GUNLOCK;
            this.DataTransferOrder = 12;
        }

        /// <summary>
        /// Sets the same four values as Init(); producerFields is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "GunLock";
            this.Id = 10606;
            this.UIName = AcgResources.ID_GUNLOCK;
            this.DataTransferOrder = 12;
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
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Read-only view of the inherited _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        #endregion
        #region Helper methods

        /// <summary>
        /// Returns null when ParentRecset or its ContainerDoc is missing; otherwise the container
        /// document looks up the feature by id.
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
        #endregion
    }
}

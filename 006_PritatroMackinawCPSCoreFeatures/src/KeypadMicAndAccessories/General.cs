/*
 * Defines the "General" feature section (Id 10231) of the keypad mic and accessories feature,
 * which owns an embedded KMButtonInnerRecset. The public constructor creates that recset, links it
 * both ways with the section and then runs Init to set the name, Id, UI name and transfer order.
 * The reference, constraint and dependency hooks are left empty.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConfusabilityBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    [Serializable]
    public class General : FeatureSection
    {
        private KMButtonInnerRecset innerRecset;

        public General(FeatureNode parent)
            : base(parent)
        {
            // The recset is registered as EmbeddedRecset and given this section as its parent
            // before Init runs.
            innerRecset = new KMButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        #region SERIALIZATION

        /// <summary>
        /// The deserialization path only delegates to base; it neither creates innerRecset nor
        /// calls Init.
        /// </summary>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        public override void Init()
        {
            this.FeatureSectionName = "General";
            // The parent KeypadMicAndAccessories.General property looks this section up by this
            // same Id, 10231.
            this.Id = 10231;
            this.UIName = AcgResources.ID_GENERAL;

            this.DataTransferOrder = 1;
           
        }

        /// <summary>
        /// Sets the same values as Init(); producerFields is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "General";
            this.Id = 10231;
            this.UIName = AcgResources.ID_GENERAL;
            // DataTransferOrder is 1 here; the shown code doesn't read it.
            this.DataTransferOrder = 1;
           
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

        #region PROPERTIES
        /// <summary>
        /// HasDiffs
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Reads the _HasDiffs field, which is not declared in this class.
                return this._HasDiffs;
            }
        }
        #endregion

        #region Helpers

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecordset = null;
            // Returns null when there is no parent recordset or it has no container document;
            // otherwise the container document resolves the feature id.
            if (null != ParentRecset && null != ParentRecset.ContainerDoc)
            {
                featureRecordset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return featureRecordset;
        }
        #endregion
    }
}

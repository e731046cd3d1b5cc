/*
 * Defines a feature section for side arrow buttons that owns an embedded recordset, links that
 * recordset back to itself, and sets a fixed name, id, UI name and data transfer order through
 * Init. Its reference, constraint and dependency hooks are empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    [Serializable]
    public class SideArrowButtons : FeatureSection
    {
        PortableSideUpDownArrowButtonInnerRecset innerRecset;
        public SideArrowButtons(FeatureNode parent) : base(parent)
        {
            // The recordset is created, set as the embedded recordset and pointed back at this
            // section before Init runs, so each side refers to the other.
            innerRecset = new PortableSideUpDownArrowButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Serialization constructor; it neither calls Init nor assigns innerRecset.
        /// </summary>
        protected SideArrowButtons(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            this.FeatureSectionName = "Side Arrow Buttons";
            this.Id = 10745;
            this.UIName = AcgResources.ID_SIDEARROWBUTTONS;
            this.DataTransferOrder = 150;
        }
        /// <summary>
        /// The producerFields argument is not read; this sets the same values as Init().
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            this.FeatureSectionName = "Side Arrow Buttons";
            this.Id = 10745;
            this.UIName = AcgResources.ID_SIDEARROWBUTTONS;
            this.DataTransferOrder = 150;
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
            get { return this._HasDiffs; }
        }
        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}

/*
 * A feature section with no fields of its own that embeds a recordset of navigation-control rows.
 * The constructor creates an O9NavigationControlsTableInnerRecset, makes it the EmbeddedRecset and
 * links it back to this section through ParentSection. It then calls Init, which gives the section
 * id 10731 and transfer order 11. Both Init overloads set the same identity and ignore the
 * producer list. The reference, constraint and dependency hooks are all empty. The deserialization
 * constructor creates no recordset and does not call Init.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class O9NavigationControlsExpander : FeatureSection
    {
        #region Fields
        /// <summary>
        /// The same object is also held as EmbeddedRecset.
        /// </summary>
        private O9NavigationControlsTableInnerRecset innerRecset;
        #endregion

        #region Constructors

        public O9NavigationControlsExpander(FeatureNode parent)
            : base(parent)
        {
            // The recordset's limits come from its SetValues, and it starts on the shared maximum
            // of 5000.
            innerRecset = new O9NavigationControlsTableInnerRecset();
            this.EmbeddedRecset = innerRecset;
            // The back link is set before Init runs, so the recordset and section point at each
            // other from construction on.
            innerRecset.ParentSection = this;
            Init();
        }
        #endregion

        #region Serialization
        protected O9NavigationControlsExpander(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Init
        public override void Init()
        {
            this.FeatureSectionName = "Navigation Controls";
            this.Id = 10731;
            this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 11;
        }
        /// <summary>
        /// Unlike O9InnerSection, there are no fields to rebuild, so producerFields is ignored.
        /// </summary>
        public override void Init(List<String> producerFields)
        {

            this.FeatureSectionName = "Navigation Controls";
            this.Id = 10731;
            this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            this.DataTransferOrder = 11;
        }
        #endregion

        #region User Methods
        #endregion

        #region Implementations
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
        #endregion

        #region Field Accessors
        /// <summary>
        /// Returns null when there is no parent recordset or container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecset = null;
            if (ParentRecset != null)
            {
                if (ParentRecset.ContainerDoc != null)
                {
                    featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
                }
            }
            return featureRecset;
        }
        #endregion
    }// End class
}// End namespace

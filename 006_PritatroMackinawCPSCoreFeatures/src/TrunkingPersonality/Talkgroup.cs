/*
 * Defines the talkgroup section of a trunking personality, a feature section that keeps its
 * talkgroup records in an embedded recordset. The constructor builds that recordset and links it
 * to this section in both directions. It then calls Init to set the section's name, id, UI label
 * and transfer order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    [Serializable]
    public class Talkgroup : FeatureSection
    {
        /// <summary>
        /// Ids of the sections of a talkgroup record
        /// </summary>
        public enum SectionNameCodes
        {
            TalkGroup = 10180,
        }

        private TalkgroupInnerRecset innerRecset;
        #region Constructors
        public Talkgroup(FeatureNode parent)
            : base(parent)
        {
            // The recordset becomes EmbeddedRecset and gets this section as ParentSection, so the
            // two point at each other. Init runs only after both links exist.
            innerRecset = new TalkgroupInnerRecset();
            base.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;          
            Init();
        }

        /// <summary>
        /// This deserialization constructor only passes the data to the base class. It neither
        /// creates a recordset nor calls Init.
        /// </summary>
        protected Talkgroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
        public override void Init()
        {
            base.FeatureSectionName = "Talkgroup";
            base.Id = 10179;
            base.UIName = AcgResources.ID_TALKGROUP;
            base.DataTransferOrder = 2;
        }

        /// <summary>
        /// Ignores producerFields and sets the same four values as the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            base.FeatureSectionName = "Talkgroup";
            base.Id = 10179;
            base.UIName = AcgResources.ID_TALKGROUP;
            base.DataTransferOrder = 2;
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
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // Returns null when the section has no parent recordset or that recordset has no
            // container document.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}

/*
 * Defines the Talkgroup List section of an ASTRO talkgroup list node. The section has no fields of
 * its own; its rows live in an embedded TalkgroupTableInnerRecset. The constructor creates that
 * recordset, registers it as the section's EmbeddedRecset and points it back at this section
 * before Init sets the name, id 10152 and transfer order 2. The reference, constraint and
 * dependency hooks are all empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;

using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    [Serializable]
    public class TalkgroupList : FeatureSection
    {
        #region Fields

        private Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.TalkgroupTableInnerRecset innerRecset ;

        #endregion Fields

        #region Constructors and destructors

        public TalkgroupList(FeatureNode parent)
            : base(parent)
        {
            // The inner recordset is created, attached and back-linked before Init runs, so by the
            // end of construction the embedded recordset is already in place.
            innerRecset = new TalkgroupTableInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            Init();

        }

        /// <summary>
        /// Deserialization only forwards to the base constructor; the inner recordset field is not
        /// assigned here.
        /// </summary>
        protected TalkgroupList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors and destructors

        #region Methods

        public override void Init()
        {
            this.FeatureSectionName = "Talkgroup List";
            this.Id = 10152;
            this.UIName = AcgResources.ID_TALKGROUPLIST;
            this.DataTransferOrder = 2;

        }

        /// <summary>
        /// Sets the same metadata as Init() and ignores producerFields, because this section has no
        /// fields to rebuild.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Talkgroup List";
            this.Id = 10152;
            this.UIName = AcgResources.ID_TALKGROUPLIST;
            this.DataTransferOrder = 2;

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
        #endregion Methods

        #region Properties
        public bool HasDiffs => _HasDiffs;

        /// <summary>
        /// Returns null when there is no parent recordset or container document; otherwise the
        /// container document resolves the id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset refNode = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                refNode = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return refNode;
        }

        #endregion Properties
    }
}

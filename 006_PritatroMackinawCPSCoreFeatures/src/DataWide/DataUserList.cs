using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{      
    /// <summary>
    /// Section that holds the data user list. It owns the inner recordset and embeds it,
    /// so the data users are stored as records of that recordset and not as fields of this section.
    /// </summary>
    [Serializable]
    public class DataUserList : FeatureSection
    {
        #region Members
        private DataUserListInnerRecset innerRecset;
        #endregion

        #region Constructors and Initializers

        public DataUserList(FeatureNode parent)
            : base(parent)
        {
            // The recordset is created before Init, and its ParentSection points back here, so a
            // record can reach this section through its recordset.
            innerRecset = new DataUserListInnerRecset();

            this.EmbeddedRecset = innerRecset;

            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Deserialization runs neither this Init nor the recordset wiring; the embedded recordset
        /// comes back through the base state.
        /// </summary>
        protected DataUserList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            FeatureSectionName = "Data User List";
            Id = 10069;
            UIName = CommonResources.AcgResources.ID_DATAUSERLIST;
            DataTransferOrder = 4;          
        }

        /// <summary>
        /// The producer fields are ignored because this section has no fields of its own; it only
        /// sets identity, matching Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Data User List";
            Id = 10069;
            UIName = CommonResources.AcgResources.ID_DATAUSERLIST;
            DataTransferOrder = 4;           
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

        #region Public Properties             
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Returns null when the recordset or its container document is not yet attached, so
        /// callers must check for null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return (feature);
        }
        #endregion                
    }
}

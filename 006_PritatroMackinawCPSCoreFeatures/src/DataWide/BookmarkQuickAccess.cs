using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList;
using Infragistics.Windows.DataPresenter;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// This class implements the Bookmark Quick Access section
    /// </summary>
    [Serializable]
    public class BookmarkQuickAccess : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// BookmarkQuickAccessListInnerRecset
        /// </summary>
        private BookmarkQuickAccessListInnerRecset innerRecset;

        #region Constructors
        /// <summary>
        /// Constructor BookmarkQuickAccess
        /// </summary>
        /// <param name="parent">BookmarkQuickAccess Feature Node</param>
        public BookmarkQuickAccess(AcpBusinessLayer.FeatureNode parent)
            :base(parent)
        {
            // Each section owns its embedded recordset, and the recordset points back to this
            // section through ParentSection.
            innerRecset = new BookmarkQuickAccessListInnerRecset();
            EmbeddedRecset = innerRecset;
            // The back reference is set before Init so the recordset can reach its section from
            // the start.
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Constructor BookmarkQuickAccess
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        protected BookmarkQuickAccess(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Initialization

        /// <summary>
        /// This method initializes the section and all dataobjects contained in it
        /// </summary>
        public override void Init()
        {
            // Both Init overloads set the same identity; producer fields are ignored because this
            // section has no fields of its own.
            FeatureSectionName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESS;
            // 10910 identifies this section; its list records use section 10911.
            Id = 10910;
            UIName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESS;
            DataTransferOrder = 13;
        }
        

        /// <summary>
        /// Initializes the section and all dataobjects contained in it
        /// </summary>
        /// <param name="producerFields">producer fields</param>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESS;
            Id = 10910;
            UIName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESS;
            DataTransferOrder = 13;
        }
        #endregion

        #region References

        /// <summary>
        /// This method finds and sets the reference values it requires
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// This method releases all it's reference values
        /// </summary>
        public override void DropReferences()
        {
        }

        #endregion

        #region Constraints

        #region SetConstraints

        /// <summary>
        /// This method attaches the pertinent constraints to the elements
        /// </summary>
        public override void SetConstraints()
        {
        }

        #endregion

        #region Dependencies

        /// <summary>
        /// Set the dependencies between fields in this feature section and other fields this field depends on
        /// </summary>
        public override void SetupDependencies()
        {
        }

        #endregion

        #endregion

        /// <summary>
        /// Determines whether this record has differences from the mounted with file.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this record has differences from the mounted with file; otherwise, <c>false</c>.
        /// </value>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Returns a specific feature given its name
        /// </summary>
        /// <param name="id">Id for the feature</param>
        /// <returns> Reference to the container document feature</returns>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            // This returns null when the section has no parent recordset or container document.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;
        }
    }
}

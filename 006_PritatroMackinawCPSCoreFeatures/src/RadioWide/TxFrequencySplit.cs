using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// This is a feature section class.
    /// </summary>
    [Serializable]
    public class TxFrequencySplit : AcpBusinessLayer.FeatureSection
    {
        private TxFrequencySplitFPPInnerRecset innerRecset;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">FeatureNode -- Node contains this section.</param>
        public TxFrequencySplit(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // The inner recordset has to be created and linked back to this section before Init,
            // since it carries the list of per-record entries.
            innerRecset = new TxFrequencySplitFPPInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            // Only the public constructor runs Init; a deserialized section keeps its stored
            // state.
            Init();
        }

        protected TxFrequencySplit (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }
        #endregion

        /// <summary>
        /// This method initializes members of the class to their default values.
        /// </summary>
        public override void Init ()
        {
            FeatureSectionName = "Tx Frequency Split";

            // The section is looked up by Id, so 10094 must stay unique and fixed.
            Id = 10094;
            UIName = CommonResources.AcgResources.ID_TXFREQUENCYSPLIT;

            // Order 10 makes this section transfer before those with larger orders.
            DataTransferOrder = 10;
        }

        /// <summary>
        /// The producer field list is ignored because this section has no fields to rebuild.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            FeatureSectionName = "Tx Frequency Split";

            Id = 10094;
            UIName = CommonResources.AcgResources.ID_TXFREQUENCYSPLIT;

            DataTransferOrder = 10;
        }

        /// <summary>
        /// PopulateReferences method.
        /// This function is to set up the references of this section.
        /// </summary>
        public override void PopulateReferences ()
        {
        }

        /// <summary>
        /// DropReferences method.
        /// This function is to reset the references of this section
        /// to null for reuse them in the future.
        /// </summary>
        public override void DropReferences ()
        {
        }

        public override void SetConstraints ()
        {
        }

        public override void SetupDependencies ()
        {
        }

        #region Properties

        public bool HasDiffs { get { return _HasDiffs; } }

        #region Support functions.
        /// <summary>
        /// Support function. By passing id (does not have to correspond to the focused
        /// feature), support function returns the reference to the feature section owned
        /// by the recordset.
        /// </summary>
        /// <param name="id">Unique identifier of interested feature object.</param>
        /// <returns>Reference to the feature object belonging to the recordset.
        /// Value is null if the recordset does not have the feature section.</returns>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feat = null;

            // Null comes back whenever the parent recordset or its container document is missing.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feat = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feat;
        }
        #endregion Support functions.
        #endregion Properties
    }
}

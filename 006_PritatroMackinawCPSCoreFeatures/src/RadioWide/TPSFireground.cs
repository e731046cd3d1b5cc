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
    public class TPSFireground : AcpBusinessLayer.FeatureSection
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">FeatureNode -- Node contains this section.</param>
        public TPSFireground(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Init is called from the public constructor only; the serialization constructor
            // leaves name, Id and transfer order to the base state that was deserialized.
            Init();
        }

        protected TPSFireground (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }
        #endregion

        /// <summary>
        /// This method initializes members of the class to their default values.
        /// </summary>
        public override void Init ()
        {
            FeatureSectionName = "TPS/Personnel Accountability";

            // The Id is the key other code uses to look this section up, so changing it breaks
            // every lookup by number.
            Id = 10230;
            UIName = CommonResources.AcgResources.ID_TPSPERSONNELACCOUNTABILITY;

            // Sections are transferred in ascending DataTransferOrder, so 14 places this section
            // after those with smaller values.
            DataTransferOrder = 14;
        }

        /// <summary>
        /// The producer field list is ignored here because this section declares no fields of its
        /// own; it sets the same identity values as the plain Init.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            FeatureSectionName = "TPS/Personnel Accountability";

            Id = 10230;
            UIName = CommonResources.AcgResources.ID_TPSPERSONNELACCOUNTABILITY;

            DataTransferOrder = 14;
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

            // Returns null when the section is not yet attached to a recordset or the recordset
            // has no container document, so callers must check for null.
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

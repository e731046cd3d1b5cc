using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;



namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// One data user record. It holds a single section with Id 10070.
    /// </summary>
    [Serializable]
    public class DataUserListInner : FeatureNode
    {
        #region Constructurs and Initializers
        public DataUserListInnerSection DataUserListInnerSection
        {
            // The cast throws if the section stored under 10070 is not a
            // DataUserListInnerSection.
            get { return (DataUserListInnerSection)this[10070]; }
        }
        public DataUserListInner(Recordset parent) : base(parent)
        {
            FeatureName = "Data User List";
            UIName = CommonResources.AcgResources.ID_DATAUSERLIST;
            this.AddFeatureSection(new DataUserListInnerSection(this));
        }

        /// <summary>
        /// Only FeatureName is restored here; the section and UIName come from the serialized
        /// state.
        /// </summary>
        protected DataUserListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FeatureName = "Data User List";
        }
        #endregion
    }
}

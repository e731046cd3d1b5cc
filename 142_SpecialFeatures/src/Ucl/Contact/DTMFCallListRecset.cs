/*
 * Recordset with id 2204 whose default records are DTMFCallList nodes bound to it; the label comes
 * from the DTMF_Call_List resource on both the normal and the deserialization path.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace SpecialFeatures.Ucl.Contact
{
    #region Recordset RecordsetParent
    [Serializable]
    public class DTMFCallListRecset : AcpBusinessLayer.Recordset
    {
        public DTMFCallListRecset()
            : base(CommonResources.AppResources.DTMF_Call_List)
        {
            Id = 2204;
            UIName = CommonResources.AppResources.DTMF_Call_List;
        }
        /// <summary>
        /// Recordset Object constructor for Serialization. 
        /// Every Recordset Object must define the Deserialization constructor. 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DTMFCallListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info before this check.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            // Resets the label from current resources, since this constructor does not go through
            // the public one.
            UIName = CommonResources.AppResources.DTMF_Call_List;
        }
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            // The new record receives this recordset as its parent.
            return new DTMFCallList(this);
        }
    }
    #endregion
}

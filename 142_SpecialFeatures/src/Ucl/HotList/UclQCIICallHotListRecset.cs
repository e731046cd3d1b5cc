/*
 * Recordset for feature 2218 whose records are UclQCIICallHotList nodes; both the normal and the
 * deserialization constructor call SetValues, so either way an instance ends with the same id,
 * page path, UI name and transfer order.
 */
using System;
using AcpBusinessLayer;
using CommonResources;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public class UclQCIICallHotListRecset : Recordset
    {
        #region Public Constructors

        public UclQCIICallHotListRecset() : base(AppResources.QCII_Call_Hot_List)
        {
            SetValues();
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info"> SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected UclQCIICallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info before this null check.
            if (info == null)
                throw new System.ArgumentNullException("info");

            SetValues();
        }

        #endregion Private to Public Methods

        /// <summary>
        /// Override for the RecordSet's CreateDefaultRecord
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record gets this recordset as its parent.
            return new UclQCIICallHotList(this);
        }
        /// <summary>
        /// This method Sets the initial Feature Values
        /// </summary>
        private void SetValues()
        {
            Id = 2218;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclQCIICallHotListPage.xaml";
            // Same resource text that is passed to the base constructor.
            UIName = AppResources.QCII_Call_Hot_List;
            DataTransferOrder = 816;
  
        }

    }
}

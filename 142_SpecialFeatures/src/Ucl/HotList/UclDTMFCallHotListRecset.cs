#pragma warning disable IDE1006 // Naming Styles
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Autofac;
using AcpBusinessLayer;
using SeldeTro;
using AcpCryptoLib;
using AlteNex;
using CommonResources;
using SpecialFeatures;
using CommonUtility;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Recordset of DTMF hot list records. Both constructors run SetValues, so the id and metadata
    /// match however the recordset is created.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto Generated class, cannot do much")]
    public class UclDTMFCallHotListRecset: Recordset
    {
        #region Feature specific constructors and overrides
        /// <summary>
        /// Constructor
        /// </summary>
        public UclDTMFCallHotListRecset()
            : base(AppResources.DTMF_Call_Hot_List)
        {
            SetValues();
        }//End of Default ctor

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected UclDTMFCallHotListRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // A null info is rejected explicitly, but only after the base constructor has already
            // received it.
            if (null == info) throw new System.ArgumentNullException("info");

            SetValues();
        }//End of Serialization ctor

        /// <summary>
        /// Creates records of this recordset
        /// </summary>
        /// <returns>Returns the DefaultCollectionItem for this recordset</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Every new record is a UclDTMFCallHotList whose parent is this recordset.
            return new UclDTMFCallHotList(this);
        }//End of CreateDefaultRecord()
        #endregion//End of Feature specific constructors and overrides

        void SetValues()
        {
            Id = 2216;
            UIPagePath = @"SpecialFeatures;Component/Call List Configuration/HotList/UclDTMFCallHotListPage.xaml";
            UIName = AppResources.DTMF_Call_Hot_List;
            // This places the recordset at position 815 in the data transfer order.
            DataTransferOrder = 815;

        }//End of SetValues()


    }

}

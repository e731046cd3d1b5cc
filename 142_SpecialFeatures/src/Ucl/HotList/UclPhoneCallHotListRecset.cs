/*
 * Recordset for the phone call hot list feature. Both constructors call SetValues to fix its id,
 * single-instance flag, page path, name, transfer order and key seed. CreateDefaultRecord makes
 * new UclPhoneCallHotList records whose parent is this recordset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable()]
    public class UclPhoneCallHotListRecset : AcpBusinessLayer.Recordset
    {
        public UclPhoneCallHotListRecset()
            : base(AppResources.Phone_Hot_List, AppResources.List)
        {
            SetValues();
        }
        protected UclPhoneCallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            // SetValues runs after the base constructor, so its fixed values replace any that the
            // base set from info.
            SetValues();
        }

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new UclPhoneCallHotList(this);
        }

        private void SetValues()
        {
            base.Id = 2220;
            // Marks the recordset as single-instance.
            base.SingleInstance = true;
            base.UIPagePath = @"SpecialFeatures;Component/Call List Configuration/HotList/UclPhoneCallHotListPage.xaml";
            base.UIName = AppResources.Phone_Hot_List;
            base.DataTransferOrder = 105;
            base.KeySeed = AppResources.List;
        }
        /// <summary>
        /// A read-only view of the base class's _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
    }
}

/*
 * Represents one MDC conventional hot list record. The constructor names it, points it at its XAML
 * page and attaches a single UclMDCCallHotListHotListSection, which the MDCCallHotList property
 * later fetches by Id. The deserialization constructor restores the same name, UI name and page
 * path.
 */
namespace SpecialFeatures.Ucl.HotList
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using CommonUtility;
    using AcpBusinessLayer;
    /// <summary>
    /// Call List Configuration
    /// </summary>
    [Serializable]
    public class UclMDCCallHotList : FeatureNode
    {
        internal UclMDCCallHotList(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "MDC Conventional Hot List";
            this.UIName = global::CommonResources.AppResources.MDC_Conventional_Hot_List;
            this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclMDCCallHotListPage.xaml";

            this.AddFeatureSection(new UclMDCCallHotListHotListSection(this));
        }
        public UclMDCCallHotListHotListSection MDCCallHotList
        {
            // 0x28B3 is the Id that UclMDCCallHotListHotListSection.Init assigns, so changing only
            // one of the two breaks this lookup or its cast.
            get { return (UclMDCCallHotListHotListSection)this[0x28B3]; }
        }

        #region ISerializable interface implementation
        /// <summary>
        /// MDC Conventional Hot List ISerializable Constructor used during deserialization
        /// </summary>
        protected UclMDCCallHotList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A null info throws ArgumentNullException before any names are set.
            if (info is null)
            {
                throw new ArgumentNullException("info");
            }
            this.FeatureName = "MDC Conventional Hot List";
            this.UIName = global::CommonResources.AppResources.MDC_Conventional_Hot_List;
            this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclMDCCallHotListPage.xaml";        }

        #endregion
    }
}

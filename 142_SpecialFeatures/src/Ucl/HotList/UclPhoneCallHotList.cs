/*
 * A single record of the phone call hot list feature, which sets its names and the page path used
 * for navigation. On creation it adds one hot list section, which the PhoneCallHotList property
 * reads back by section id.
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
    public class UclPhoneCallHotList : AcpBusinessLayer.FeatureNode
    {
        internal UclPhoneCallHotList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Phone Hot List";
            this.UIName = AppResources.Phone_Hot_List;
            this.UIPagePath = @"SpecialFeatures;Component/Call List Configuration/HotList/UclPhoneCallHotListPage.xaml";
            // Only this constructor adds the section; the deserializing constructor below sets the
            // names and path but adds no section.
            this.AddFeatureSection(new UclPhoneCallHotListHotListSection(this));
        }

        public UclPhoneCallHotListHotListSection PhoneCallHotList
        {
            // The section is found by the PHONECALLHOTLIST_TABLEVIEW id that the section's Init
            // assigns; the cast throws if a section of another type has that id.
            get { return (UclPhoneCallHotListHotListSection)(base[((int)FeatureSectionIdEnum.PHONECALLHOTLIST_TABLEVIEW)]); }
        }

        protected UclPhoneCallHotList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            this.FeatureName = "Phone Hot List";
            this.UIName = AppResources.Phone_Hot_List;
            this.UIPagePath = @"SpecialFeatures;Component/Call List Configuration/HotList/UclPhoneCallHotListPage.xaml";
        }
    }
}

using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// The site selectable alert list feature: one record, whose section holds the alert table
    /// </summary>
    [Serializable]
    public class SiteSelectableAlertListRecset : Recordset
    {
        public SiteSelectableAlertListRecset()
            : base(AppResources.ID_SITESELECTABLEALERTLIST)
        {
            SetValues();
        }

        protected SiteSelectableAlertListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            SetValues();
        }

        public override int MaxPool { get { return 1; } }

        public override int Max { get { return 1; } set { } }

        public override int Min { get { return 1; } }

        internal void SetValues()
        {
            Id = FeatureManager.Ids.SiteSelectableAlertList;
            SingleInstance = true;
            UIName = AppResources.ID_SITESELECTABLEALERTLIST;
            UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\SiteSelectableAlertList\\PageSiteSelectableAlertListTbl.xaml";
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new SiteSelectableAlertList(this);
        }
    }
}

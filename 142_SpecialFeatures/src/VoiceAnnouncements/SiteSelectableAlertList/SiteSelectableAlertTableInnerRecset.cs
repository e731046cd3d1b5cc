using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// The alert table of a site selectable alert list: up to 15 alerts
    /// </summary>
    [Serializable]
    public class SiteSelectableAlertTableInnerRecset : Recordset
    {
        public SiteSelectableAlertTableInnerRecset()
            : base(AppResources.ID_SITESELECTABLEALERTTABLE)
        {
            SetValues();
        }

        protected SiteSelectableAlertTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            SetValues();
        }

        public override int MaxPool { get { return 15; } }

        public override int Max { get { return 15; } set { } }

        public override int Min { get { return 0; } }

        internal void SetValues()
        {
            Id = SiteSelectableAlertList42697Ids.SiteSelectableAlertList41985;
            SingleInstance = false;
            UIName = AppResources.ID_SITESELECTABLEALERTTABLE;
            DataTransferOrder = 1;
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new SiteSelectableAlertTableInner(this);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// The section of a site selectable alert list record: whether the radio only decodes the
    /// alerts or also encodes them, and the alert table
    /// </summary>
    [Serializable]
    public class SiteSelectableAlertList41985 : FeatureSection
    {
        private AcpListField siteSelectableAlertListConfigurationType_A42058;

        public SiteSelectableAlertList41985(FeatureNode parent)
            : base(parent)
        {
            SiteSelectableAlertTableInnerRecset innerRecset = new SiteSelectableAlertTableInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected SiteSelectableAlertList41985(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public AcpListField SiteSelectableAlertListConfigurationType_A42058 { get { return siteSelectableAlertListConfigurationType_A42058; } }

        public override void Init()
        {
            siteSelectableAlertListConfigurationType_A42058 = new AcpListField(SiteSelectableAlertListConfigurationType_A42058_Lov.DecodeOnly, this,
                "SiteSelectableAlertListConfigurationType_A42058", AppResources.ID_SITESELECTABLEALERTLIST, LOVs.SiteSelectableAlertListConfigurationType_A42058LovStrs);
            siteSelectableAlertListConfigurationType_A42058.DataTransferOrder = 1;
            FeatureSectionName = "Site Selectable Alert List";
            Id = SiteSelectableAlertList42697Ids.SiteSelectableAlertList41985;
            UIName = AppResources.ID_SITESELECTABLEALERTLIST;
            DataTransferOrder = 1;
        }

        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Site Selectable Alert List";
            Id = SiteSelectableAlertList42697Ids.SiteSelectableAlertList41985;
            UIName = AppResources.ID_SITESELECTABLEALERTLIST;
            DataTransferOrder = 1;
        }

        public override void PopulateReferences() { }

        public override void DropReferences() { }

        public override void SetConstraints() { }

        public override void SetupDependencies() { }
    }
}

/*
 * Defines the record type of the site selectable alert list feature and a static lookup that
 * returns that feature's first record from the document in use. Both constructors set the same
 * feature name, display name and page path. Only the normal constructor builds the
 * SiteSelectableAlertList41985 section, which the property below reads back by id.
 */
using System;
using SeldeTro;
using SpecialFeatures;
using AcpBusinessLayer;
using System.Collections.Generic;
using CommonResources;
using System.Runtime.Serialization;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    [Serializable]
    public class SiteSelectableAlertList : FeatureNode
    {
        public SiteSelectableAlertList(Recordset parent) : base(parent)
        {
            FeatureName = "Site Selectable Alert List";
            UIName = AppResources.ID_SITESELECTABLEALERTLIST;
            UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\Site Selectable Alert List\\SiteSelectableAlertList.xaml";
            // The codeplug status is switched to New only while the section is created and is then
            // restored, so the section is built under the New status whatever the current status
            // is.
            var SavedCodeplugStatus = Common.CodeplugStatusManager.Status;
            Common.CodeplugStatusManager.Status = Common.CodeplugStatus.New; 
            
            AddFeatureSection(new SiteSelectableAlertList41985(this));

            Common.CodeplugStatusManager.Status = SavedCodeplugStatus;
        }

        /// <summary>
        /// Sets only the names and page path; unlike the other constructor it creates no section.
        /// </summary>
        protected SiteSelectableAlertList(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Site Selectable Alert List";
            UIName = AppResources.ID_SITESELECTABLEALERTLIST;
            UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\Site Selectable Alert List\\SiteSelectableAlertList.xaml";
        }

        #region properties
        /// <summary>
        /// Site Selectable Alert List
        /// </summary>
        public SiteSelectableAlertList41985 SiteSelectableAlertList41985
        {
            get
            {
                // Looks the section up by its id through the node's indexer and casts it to the
                // section type.
                return (SiteSelectableAlertList41985)this[SiteSelectableAlertList42697Ids.SiteSelectableAlertList41985];
            }
        }
        #endregion properties

        #region Methods
        /// <summary>
        /// Takes the default document in edit mode and FeatureManager otherwise, as the table page
        /// does, and returns index 0 of that recordset.
        /// </summary>
        public static IAcpFeatureNode GetSiteSelectableAlertList()
        {
            IAcpFeatureNode selectedNode = null;
            if (AppInfoManager.AppMode == ApplicationMode.Edit)
                selectedNode = AppInfoManager.DefaultDocument.GetFeature(FeatureManager.Ids.SiteSelectableAlertList)[0];
            else
                selectedNode = FeatureManager.GetFeature(FeatureManager.Ids.SiteSelectableAlertList)[0];

            return selectedNode;
        }

        #endregion Methods
    }
}

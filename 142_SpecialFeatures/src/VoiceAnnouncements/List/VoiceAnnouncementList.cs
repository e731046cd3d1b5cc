/*
 * Defines the feature node behind the voice announcement list page, with a localized UI name and a
 * XAML page path. It owns one general section under key 10500 and a lookup that fetches feature
 * 2300 from the source chosen by the application mode.
 */
using AcpBusinessLayer;
using AcpUI;
using AcpUILib;
using Common;
using System;
using System.Runtime.Serialization;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    [Serializable]
    public class VoiceAnnouncementList : FeatureNode
    {
        /// <summary>
        /// The section is cast through object, so a node of another type stored at 10500 throws
        /// InvalidCastException.
        /// </summary>
        public VoiceAnnouncementGeneralSection General => (VoiceAnnouncementGeneralSection)(object)((FeatureNode)this)[10500];

        internal VoiceAnnouncementList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Voice Announcement List";
            this.UIName = CommonResources.AppResources.Voice_Announcement_List;
            this.UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\VoiceAnnouncementList\\VoiceAnnouncementList.xaml";
            // IMPORTING is held only while the general section is added, and the earlier status is
            // put back afterwards. This makes the status change invisible to code that runs after
            // construction.
            CodeplugStatus status = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.IMPORTING;
            this.AddFeatureSection(new VoiceAnnouncementGeneralSection(this));
            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// On deserialization only the names and page path are set again. No section is created,
        /// and the codeplug status is not changed.
        /// </summary>
        protected VoiceAnnouncementList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Voice Announcement List";
            this.UIName = CommonResources.AppResources.Voice_Announcement_List;
            this.UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\VoiceAnnouncementList\\VoiceAnnouncementList.xaml";
        }

        internal static IAcpFeatureNode GetVoiceAnnouncement()
        {
            SeldeTro.IAcpFeatureNode result = null;
            // The application mode picks the source: the default document, the comparator
            // document, or FeatureManager for any other mode. Every path takes element [0] of
            // feature 2300, so an empty result would throw.
            if (AppInfoManager.AppMode == ApplicationMode.Default)
            {
                result = AppInfoManager.DefaultDocument.GetFeature(2300)[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                result = AppInfoManager.ComparatorDocument.GetFeature(2300)[0];
            }
            else
            {
                result = SeldeTro.FeatureManager.GetFeature(2300)[0];
            }
            return result;
        }
    }
}

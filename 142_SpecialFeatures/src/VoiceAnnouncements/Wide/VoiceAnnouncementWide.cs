/*
 * Defines the voice announcement wide feature node and a lookup that picks its instance from the
 * document matching the application mode. The main constructor sets the node's names and UI page
 * path. It then adds a General section while the codeplug status is forced to Offline, and
 * restores the earlier status afterwards. The deserialization constructor sets the names again but
 * adds no section. General reads the section back by its Parameter.GENERAL key.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    [Serializable]    
    public class VoiceAnnouncementWide : FeatureNode
    {
        internal VoiceAnnouncementWide(Recordset parent)
            : base(parent)
        {             
            this.FeatureName = AppResources.Voice_Announcement_Wide;
            this.UIName =  AppResources.Voice_Announcement_Wide;
            this.UIPagePath = "SpecialFeatures;Component\\VoiceAnnouncements\\VoiceAnnouncementWide\\VoiceAnnouncementWide.xaml";
            Common.CodeplugStatus cds = Common.CodeplugStatusManager.Status;
            Common.CodeplugStatusManager.Status = Common.CodeplugStatus.Offline;
            AddFeatureSection(new General(this));            
            Common.CodeplugStatusManager.Status = cds;
        }

        protected VoiceAnnouncementWide(SerializationInfo info, StreamingContext context)
                : base(info, context)
        { 
            this.FeatureName = "Voice Announcement Wide";
            this.UIName = AppResources.Voice_Announcement_Wide;
        }

        public General General
        {
            get { return (General)this[Parameter.GENERAL]; }
        }
        /// <summary>
        /// Online mode reads the default document, Comparator mode the comparator document, and
        /// every other mode the feature manager; each takes the first entry returned.
        /// </summary>
        internal static IAcpFeatureNode GetVoiceAnnouncement()
        {
            IAcpFeatureNode retFeature = null;
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                retFeature = AppInfoManager.DefaultDocument.GetFeature(Parameter.VOICEANNOUNCEMENTWIDE)[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                retFeature = AppInfoManager.ComparatorDocument.GetFeature(Parameter.VOICEANNOUNCEMENTWIDE)[0];
            }
            else
                retFeature = FeatureManager.GetFeature(Parameter.VOICEANNOUNCEMENTWIDE)[0];

            return retFeature;

        }
    }
}

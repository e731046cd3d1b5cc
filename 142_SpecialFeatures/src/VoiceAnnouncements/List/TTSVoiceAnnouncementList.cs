/*
 * Defines a feature node with an empty UI page path that owns one general section. It also has a
 * lookup that returns the first node of feature 2302 from whichever source the application mode
 * selects.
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
    public class TTSVoiceAnnouncementList : FeatureNode
    {
        /// <summary>
        /// The node at key 10502 is cast through object, so a node of another type there throws
        /// InvalidCastException.
        /// </summary>
        public TTSVoiceAnnouncementGeneralSection General => (TTSVoiceAnnouncementGeneralSection)(object)((FeatureNode)this)[10502];

        internal TTSVoiceAnnouncementList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            ((FeatureNode)this).FeatureName = "Non-GUI TTS Voice Announcement List";
            ((FeatureNode)this).UIName = "Non-GUI TTS Voice Announcement List";
            ((FeatureNode)this).UIPagePath = "";
            // The current codeplug status is saved and then set to IMPORTING while the section is
            // added. It is restored afterwards, so the constructor leaves the global status as it
            // found it.
            CodeplugStatus status = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.IMPORTING;
            ((FeatureNode)this).AddFeatureSection(new TTSVoiceAnnouncementGeneralSection(this));
            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// The deserialization constructor sets the same names but adds no section and leaves the
        /// codeplug status alone.
        /// </summary>
        protected TTSVoiceAnnouncementList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ((FeatureNode)this).FeatureName = "Non-GUI TTS Voice Announcement List";
            ((FeatureNode)this).UIName = "Non-GUI TTS Voice Announcement List";
            ((FeatureNode)this).UIPagePath = "";
        }

        internal static IAcpFeatureNode GetTTSVoiceAnnouncement()
        {
            SeldeTro.IAcpFeatureNode result = null;
            // Default mode reads the default document, Comparator mode reads the comparator
            // document, and any other mode asks FeatureManager. Each branch indexes [0], which
            // assumes feature 2302 has at least one node.
            if (AppInfoManager.AppMode == ApplicationMode.Default)
            {
                result = AppInfoManager.DefaultDocument.GetFeature(2302)[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                result = AppInfoManager.ComparatorDocument.GetFeature(2302)[0];
            }
            else
            {
                result = SeldeTro.FeatureManager.GetFeature(2302)[0];
            }
            return result;
        }
    }
}

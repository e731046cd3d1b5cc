/*
 * Holds the two-entry value list for voice announcement priority: localized display strings, their
 * resource IDs and the indexes 0 and 1, aligned by position.
 */
using CommonResources;
using System;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    public static class LOVs
    {
        static public System.String[] VoiceAnnouncementPriority_A76515LovStrs = { AcgResources.ID_LOW, AcgResources.ID_HIGH };
        static public System.String[] idVoiceAnnouncementPriority_A76515LovStrs = { "ID_LOW", "ID_HIGH" };
        static public System.Int32[] indexVoiceAnnouncementPriority_A76515LovStrs = { 0, 1 };
    }
}

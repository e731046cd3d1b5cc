namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    /// <summary>
    /// Int constants, not an enum; callers can pass any integer, not just 0 or 1.
    /// </summary>
    public static class VoiceAnnouncementPriority_A76515_Lov
    {
        /// <summary>
        /// Low Announcement priority.
        /// </summary>
        public const int Low = 0x00;

        /// <summary>
        /// High Announcement priority.
        /// </summary>
        public const int High = 0x01;
    }
}

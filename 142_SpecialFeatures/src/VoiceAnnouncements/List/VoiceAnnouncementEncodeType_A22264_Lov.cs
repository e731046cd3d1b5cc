namespace SpecialFeatures.VoiceAnnouncements.List
{
    /// <summary>
    /// Plain int constants rather than an enum, so any integer is accepted.
    /// </summary>
    public static class VoiceAnnouncementEncodeType_A22264_Lov
    {
        // Mode value for PCM audio
        public const int PCM = 0;
        // Mode value for AMR audio
        public const int AMR = 1;
    }
}

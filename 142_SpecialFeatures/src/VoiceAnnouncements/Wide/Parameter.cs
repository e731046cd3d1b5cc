namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    /// <summary>
    /// Ids of the voice-announcement wide feature and of its General section
    /// </summary>
    internal static class Parameter
    {
        internal const int VOICEANNOUNCEMENTWIDE = 2301;
        internal const int GENERAL = 10501;
    }
}

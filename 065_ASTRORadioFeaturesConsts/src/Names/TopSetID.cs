using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the top level sets.
    /// </summary>
    [Serializable]
    public static class TopSetID
    {
        public const string ASTRO25TrunkingSystem = "ASTRO25TrunkingSystem";
        public const string ASTROConvPersonality = "ASTROConvPersonality";
        public const string Contact = "Contact";
        public const string DVRSWide = "DVRSWide";
        public const string MobileControl = "MobileControl";
        public const string RadioWide = "RadioWide";
        public const string ScanList = "ScanList";
        public const string SecureKmfProfile = "SecureKmfProfile";
        public const string SecureWide = "SecureWide";
        public const string UnifiedCallList = "UnifiedCallList";
        public const string VoiceAnnouncementWide = "VoiceAnnouncementWide";
        public const string Zones = "Zones";
    }
}

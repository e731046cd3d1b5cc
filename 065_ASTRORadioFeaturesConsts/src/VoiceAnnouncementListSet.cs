/*
 * Holds the key strings for voice announcement list entries: file name, hash code, encode type,
 * file data info and duration.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for VoiceAnnouncementList Set.
    /// </summary>
    [Serializable]
    public sealed class VoiceAnnouncementListSet
    {
        public const string VoiceFileName_A21220 = "VoiceFileName_A21220";
        /// <summary>
        /// This key, the next one and VoiceFileDuration have no numeric suffix, unlike the two
        /// VoiceFile keys that end in _A numbers.
        /// </summary>
        public const string VoiceAnnouncementHashcode = "VoiceAnnouncementHashcode";
        public const string VoiceAnnouncementEncodeType = "VoiceAnnouncementEncodeType";
        public const string VoiceFileDataInfo_A21213 = "VoiceFileDataInfo_A21213";
        public const string VoiceFileDuration = "VoiceFileDuration";
    }
}

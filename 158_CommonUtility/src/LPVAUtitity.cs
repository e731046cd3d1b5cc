using System;
using System.IO;

namespace CommonUtility
{
    /// <summary>
    /// Tells language pack, voice announcement and text-to-speech files by their extension.
    /// </summary>
    public static class LPVAUtitity
    {
        public static bool IsMvaExtension(string fileName)
        {
            return HasExtension(fileName, ".mva");
        }

        public static bool IsWavExtension(string fileName)
        {
            return HasExtension(fileName, ".wav");
        }

        /// <summary>
        /// Voice announcements come as device files (.mva) or as sound files (.wav).
        /// </summary>
        public static bool IsSupportedVAExtension(string fileName)
        {
            return IsMvaExtension(fileName) || IsWavExtension(fileName);
        }

        /// <summary>
        /// Text-to-speech language packs are .tts files.
        /// </summary>
        public static bool IsSupportedTTSExtension(string fileName)
        {
            return HasExtension(fileName, ".tts");
        }

        private static bool HasExtension(string fileName, string extension)
        {
            return string.Equals(Path.GetExtension(fileName), extension, StringComparison.OrdinalIgnoreCase);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace CommonUtility
{
    /// <summary>
    /// Tells language pack, voice announcement and text-to-speech files by their extension.
    /// </summary>
    public static class LPVAUtitity
    {
        /// <summary>
        /// The file picker filter for the voice announcement files this class accepts.
        /// </summary>
        public const string VAFilesFilter = "Voice Announcement Files (*.mva;*.wav)|*.mva;*.wav";

        /// <summary>
        /// The file picker filter for the text-to-speech files this class accepts.
        /// </summary>
        public const string TTSFilesFilter = "Text-to-Speech Files (*.tts)|*.tts";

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

        /// <summary>
        /// The choice of a list of values (a <c>&lt;Field&gt;_Lov</c> class, whose static fields
        /// are the choices by name and codeplug value) that a codeplug value stands for; null when
        /// no choice has that value.
        /// </summary>
        public static string LPValueConvertFromCPValue(Type lovType, string cpValue)
        {
            foreach (FieldInfo choice in lovType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                KeyValuePair<string, int?> pair = (KeyValuePair<string, int?>)choice.GetValue(null);
                if (pair.Value.HasValue && pair.Value.Value.ToString(CultureInfo.InvariantCulture) == cpValue)
                {
                    return pair.Key;
                }
            }

            return null;
        }

        private static bool HasExtension(string fileName, string extension)
        {
            return string.Equals(Path.GetExtension(fileName), extension, StringComparison.OrdinalIgnoreCase);
        }
    }
}

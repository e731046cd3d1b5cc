namespace Pritatro.Common.CommonLib
{
    /// <summary>
    /// The characters of a flashcode: each stands for one six-bit flashcode byte (0 to 63); the
    /// digits stand for 0 to 9, so the check digit reads as its own value.
    /// </summary>
    public class FlashcodeMapping
    {
        private const string FlashcodeChars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz#*";

        public bool IsCharInFlashcodeMap(char flashcodeChar)
        {
            return FlashcodeChars.IndexOf(flashcodeChar) >= 0;
        }

        /// <summary>
        /// The byte value of a flashcode character, or -1 for a character outside the map.
        /// </summary>
        public int GetFlashcodeIntValue(char flashcodeChar)
        {
            return FlashcodeChars.IndexOf(flashcodeChar);
        }

        public static char GetFlashcodeCharValue(byte flashcodeByte)
        {
            return FlashcodeChars[flashcodeByte];
        }
    }
}

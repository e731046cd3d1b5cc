using System;
using System.Text;

namespace Pritatro.Common.CommonLib
{
    /// <summary>
    /// Converts between a flashcode and its bytes. A flashcode holds one character per byte in
    /// groups of six, then the check digit: "XXXXXX-XXXXXX-C" for 12 bytes, and the expanded
    /// "XXXXXX-XXXXXX-C-XXXXXX-XXXXXX" for 24 bytes.
    /// </summary>
    public class FlashcodeDecoder
    {
        private const int CheckDigitIndex = 14;

        private readonly FlashcodeMapping mapping = new FlashcodeMapping();

        /// <summary>
        /// Decodes a 15-character flashcode into 12 bytes; decoded is null when a character is not
        /// in the flashcode map.
        /// </summary>
        public void Decode(string flashcode, ref byte[] decoded)
        {
            DecodeBytes(flashcode, 12, ref decoded);
        }

        /// <summary>
        /// Decodes a 29-character flashcode into 24 bytes; decoded is null when a character is not
        /// in the flashcode map.
        /// </summary>
        public void DecodeExpandedFlashcode(string flashcode, ref byte[] decoded)
        {
            DecodeBytes(flashcode, 24, ref decoded);
        }

        private void DecodeBytes(string flashcode, int size, ref byte[] decoded)
        {
            if (decoded == null || decoded.Length != size)
            {
                Array.Resize(ref decoded, size);
            }

            int position = 0;
            for (int nChar = 0; nChar < flashcode.Length && position < size; nChar++)
            {
                if (flashcode[nChar] == '-' || nChar == CheckDigitIndex)
                {
                    continue;
                }

                int value = mapping.GetFlashcodeIntValue(flashcode[nChar]);
                if (value < 0)
                {
                    decoded = null;
                    return;
                }

                decoded[position++] = (byte)value;
            }
        }

        /// <summary>
        /// Whether the flashcode (of flashcodeLength characters: 15 for 12 bytes, 29 for 24) has
        /// the feature's bit set; each byte holds six features, the first in its lowest bit.
        /// </summary>
        public bool IsFeatureEnabled(string flashcode, int flashcodeLength, int feature)
        {
            if (flashcode == null)
            {
                return false;
            }
            byte[] decoded = null;
            DecodeBytes(flashcode, flashcodeLength > 15 ? 24 : 12, ref decoded);
            int index = feature / 6;
            return decoded != null && index < decoded.Length && (decoded[index] & (1 << (feature % 6))) != 0;
        }

        /// <summary>
        /// Codes 12 bytes into a 15-character flashcode, 24 into a 29-character one. The check
        /// digit makes the digit sum of the bytes (the even-indexed ones doubled) a multiple of
        /// ten. flashcode is null when a byte does not fit in a character.
        /// </summary>
        public void CodeFlashcode(byte[] flashcodeBytes, ref string flashcode)
        {
            StringBuilder groups = new StringBuilder();
            int checksum = 0;
            for (int i = 0; i < flashcodeBytes.Length; i++)
            {
                int value = flashcodeBytes[i];
                if (value >= 64)
                {
                    flashcode = null;
                    return;
                }

                int summed = i % 2 == 0 ? value * 2 : value;
                checksum += summed / 100 + (summed % 100) / 10 + summed % 10;
                groups.Append(FlashcodeMapping.GetFlashcodeCharValue(flashcodeBytes[i]));
                if ((i + 1) % 6 == 0)
                {
                    groups.Append('-');
                }
            }

            // The check digit follows the second group; the groups of an expanded code follow it.
            groups.Insert(CheckDigitIndex, (char)('0' + (10 - checksum % 10) % 10) + "-");
            flashcode = groups.ToString().TrimEnd('-');
        }
    }
}

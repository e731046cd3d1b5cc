using System;
using Pritatro.Common.CommonLib;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Represents utility class for flashcode decoder. 
    /// </summary>
    public static class FlashcodeDecoder
    {
        /// <summary>
        /// The flashcode characters
        /// </summary>
        private static readonly FlashcodeMapping FlashcodeMapping = new FlashcodeMapping();

        /// <summary>
        /// Decodes the flashcode byte based on flash value mapping.
        /// </summary>
        /// <param name="flashcode">Flashcode string after Validation like 304484-676J0P-99K3UQ-931T55-375B4M</param>
        /// <param name="decoded">After decode flashcode like 20,15,10,32,1,38,35,49,17,13,21,24,36,7,23,3,18,23,26,15,0,27,26,12</param>
        public static void Decode(string flashcode, ref byte[] decoded)
        {
            if (decoded.Length != 24)
            {
                Array.Resize(ref decoded, 24);
            }

            int nFlashcodeBytePosition = 0;

            for (int nChar = 0; nChar < flashcode.Length; nChar++)
            {
                if ((flashcode[nChar] != '-') && (nChar != 14))
                {
                    if (FlashcodeMapping.IsCharInFlashcodeMap(flashcode[nChar]))
                    {
                        decoded[nFlashcodeBytePosition] = (byte)FlashcodeMapping.GetFlashcodeIntValue(flashcode[nChar]);
                        nFlashcodeBytePosition++;
                    }
                    else
                    {
                        decoded = null;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the flashcode byte based on flash value mapping.
        /// </summary>
        /// <param name="flashcode">Flashcode string after Validation like 304484-676J0P-99K3UQ-931T55-375B4M</param>
        /// <param name="decoded">After decode flashcode like 20,15,10,32,1,38,35,49,17,13,21,24,36,7,23,3,18,23,26,15,0,27,26,12</param>
        public static void DecodeOldFlashcode(string flashcode, ref byte[] decoded)
        {
            if (decoded.Length != 12)
            {
                Array.Resize(ref decoded, 12);
            }

            int nFlashcodeBytePosition = 0;

            foreach (char c in flashcode)
            {
                if ((c != '-') && (nFlashcodeBytePosition != 12))
                {
                    if (FlashcodeMapping.IsCharInFlashcodeMap(c))
                    {
                        decoded[nFlashcodeBytePosition] = (byte)FlashcodeMapping.GetFlashcodeIntValue(c);
                        nFlashcodeBytePosition++;
                    }
                    else
                    {
                        decoded = null;
                        return;
                    }
                }
            }
        }
    }
}

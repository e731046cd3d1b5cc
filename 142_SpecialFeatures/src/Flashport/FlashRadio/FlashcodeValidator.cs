using System;
using Pritatro.Common.CommonLib;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Represents utility class for flashcode validator.
    /// </summary>
    public static class FlashcodeValidator
    {
        /// <summary>
        /// The flashcode characters
        /// </summary>
        private static readonly FlashcodeMapping FlashcodeMapping = new FlashcodeMapping();

        #region Methods

        /// <summary>
        /// Determines whether(true) or not(false) the flashcode is valid.
        /// </summary>
        /// <param name="flashcode">Flashcode string</param>
        /// <returns>true if the flashcode is valid; otherwise false.</returns>
        public static bool Validate(string flashcode)
        {
            bool isValid = false;

            // Check syntax
            if ((flashcode != null) && (flashcode.Length == 29) &&
                (flashcode[6] == '-') &&
                (flashcode[13] == '-') &&
                (flashcode[15] == '-') &&
                (flashcode[22] == '-'))
            {
                isValid = true;

                // Check characters of the flashcode
                foreach (char character in flashcode)
                {
                    if ((character != '-') && (!FlashcodeMapping.IsCharInFlashcodeMap(character)))
                    {
                        isValid = false;
                        break;
                    }
                }

                // Check checksum
                if (isValid)
                {
                    char dispChksumC = Convert.ToChar(flashcode.Substring(14, 1));

                    flashcode.Remove(14, 1);

                    // Calculate checksum
                    byte calcultedChecksum = CalculateFlashCodeCheckDigit(flashcode);

                    if ((calcultedChecksum == 0xFF) || (calcultedChecksum != FlashcodeMapping.GetFlashcodeIntValue(dispChksumC)))
                    {
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Determines whether(true) or not(false) the flashcode is valid.
        /// </summary>
        /// <param name="flashcode">Flashcode string</param>
        /// <returns>true if the flashcode is valid; otherwise false.</returns>
        public static bool ValidateOldFlashcode(string flashcode)
        {
            bool isValid = false;

            // Check syntax
            if ((flashcode != null) && (flashcode.Length == 15) &&
                (flashcode[6] == '-') &&
                (flashcode[13] == '-'))
            {
                isValid = true;

                // Check characters of the flashcode
                foreach (char character in flashcode)
                {
                    if ((character != '-') && (!FlashcodeMapping.IsCharInFlashcodeMap(character)))
                    {
                        isValid = false;
                        break;
                    }
                }

                // Check checksum
                if (isValid)
                {
                    // Calculate checksum
                    byte calcultedChecksum = CalculateFlashCodeCheckDigit(flashcode);

                    if ((calcultedChecksum == 0xFF) || (calcultedChecksum != FlashcodeMapping.GetFlashcodeIntValue(flashcode[14])))
                    {
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Calculates the flash code check digit.
        /// </summary>
        /// <param name="flashCode">Flashcode string</param>
        /// <returns>The flashCode checkDigit</returns>
        internal static byte CalculateFlashCodeCheckDigit(string flashCode)
        {
            byte checkDigit = 0;
            byte storedByte = 0;
            byte modifiedDoubledByte;
            byte modifiedByte;
            byte[] flashCodeArray = new byte[25];

            FlashcodeDecoder.Decode(flashCode, ref flashCodeArray);

            if (flashCodeArray != null)
            {
                for (int nIndex = 0; nIndex < 24; nIndex++)
                {
                    storedByte = flashCodeArray[nIndex];
                    if (nIndex % 2 == 0)
                    {
                        // If the doubled value has several digits then add each digit
                        if ((storedByte * 2) >= 100)
                        {
                            modifiedDoubledByte = (byte)(((storedByte * 2) / 100) + (((storedByte * 2) % 100) / 10) + (((storedByte * 2) % 100) % 10));
                        }
                        else
                        {
                            modifiedDoubledByte = (byte)(((storedByte * 2) / 10) + ((storedByte * 2) % 10));
                        }

                        checkDigit += modifiedDoubledByte;
                    }
                    else
                    {
                        modifiedByte = (byte)((storedByte / 10) + (storedByte % 10));
                        checkDigit += modifiedByte;
                    }
                }

                byte modularOfCheckDigit = (byte)(checkDigit % 10);
                if (modularOfCheckDigit > 0)
                {
                    checkDigit = (byte)(10 - modularOfCheckDigit);
                }
                else
                {
                    checkDigit = modularOfCheckDigit;
                }
            }
            else
            {
                checkDigit = 0xFF;
            }

            return checkDigit;
        }

        #endregion Methods
    }
}

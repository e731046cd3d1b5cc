using Pritatro.Common.CommonLib;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// This static class will be used by its callers to validate if the input string is a valid FlashCode or not.
    /// The input string can be old flascode or new flashcode.
    /// </summary>
    public static class FlashcodeValidator
    {
        #region internal method
        /// <summary>
        /// Checks the format, then that every non-hyphen character is in the map, then the check
        /// digit. A null input gives false.
        /// </summary>
        internal static bool Validate(string flashcode)
        {
            var isValid = false;

            FlashcodeMapping flashcodeMapping = new FlashcodeMapping();

            if (flashcode != null && ValidateAllType(flashcode))
            {
                isValid = true;

                #region 1,check if all charcters exist in the Flashcode Map
                foreach (char flashcodeChar in flashcode)
                {
                    if (flashcodeChar != '-' && !flashcodeMapping.IsCharInFlashcodeMap(flashcodeChar))
                    {
                        isValid = false;
                        break;
                    }
                }
                #endregion

                #region 2. check if checkbit value matches calculated 
                if (isValid)
                {
                    byte checkDigit = CalculateFlashCodeCheckDigit(flashcode);
                    // The check digit sits at index 14 in both formats; 255 marks a failed decode.
                    if (checkDigit == 255 || checkDigit != flashcodeMapping.GetFlashcodeIntValue(flashcode[14]))
                    {
                        isValid = false;
                    }
                }
                #endregion
            }

            return isValid;
        }
        #endregion

        #region private method
        /// <summary>
        /// For old flascode format:XXXXYY-WVZWWZ-CM where XXXXYY,WVZWWZ (as six 5 bit character) and C,M (2 bits) define 12 bytes representing all user settings.
        /// </summary>
        /// <param name="flashcode"></param>
        /// <returns></returns>
        private static bool ValidateOldFlascode(string flashcode)
        {
            // Example: "000000-000000-0" passes this shape check.
            return flashcode.Length == 15 && flashcode[6] == '-' && flashcode[13] == '-';
        }

        /// <summary>
        /// For new/expanded flascode format with 29 characters and hyphens at the positions 6, 13, 15 and 22.
        /// </summary>
        /// <param name="flashcode"></param>
        /// <returns></returns>
        private static bool ValidateNewFlascode(string flashcode)
        {
            return flashcode.Length == 29 && flashcode[6] == '-' && flashcode[13] == '-' && flashcode[15] == '-' && flashcode[22] == '-';
        }

        /// <summary>
        /// Validates the flascode in both the old and the new expanded format.
        /// </summary>
        /// <param name="flashcode"></param>
        /// <returns></returns>
        private static bool ValidateAllType(string flashcode)
        {
            return ValidateOldFlascode(flashcode) || ValidateNewFlascode(flashcode);
        }
        #endregion

        /// <summary>
        /// Calculates check digit for flashcode, used for validation.
        /// The flashcode is decoded into bytes; the even indexed values are doubled,
        /// the decimal digits of all values are summed up, and the check digit is
        /// 10 minus the least significant digit of the sum, or 0.
        /// </summary>
        /// <param name="flashCode">flashcode</param>
        /// <returns>the check digit value</returns>
        internal static byte CalculateFlashCodeCheckDigit(string flashCode)
        {
            byte result = 0;
            byte value = 0;
            byte oddSum;

            // 25 bytes leaves room for the expanded format. Unused trailing zeros add nothing to
            // the sum.
            byte[] flashCodeByte = new byte[25];

            FlashcodeDecoder decoder = new FlashcodeDecoder();

            // The format is chosen by length alone; this is only called after ValidateAllType has
            // passed.
            if (flashCode.Length <= 15)
            {
                decoder.Decode(flashCode, ref flashCodeByte);
            }
            else
            {
                decoder.DecodeExpandedFlashcode(flashCode, ref flashCodeByte);
            }
           
            if (null != flashCodeByte)
            {
                for (int i = 0; i < flashCodeByte.Length; i++)
                {
                    value = flashCodeByte[i];
                    if(i%2==0)
                    {
                        byte value1;
                        if (value * 2 >= 100)
                        {
                            // The doubled value may have three digits.
                            value1 = (byte)(value * 2 / 100 + (value * 2 % 100) / 10 + (value * 2 % 100) % 10);
                        }
                        else
                        {
                            value1 = (byte)(value * 2 / 10 + value * 2 % 10);
                        }
                        // The byte sum can wrap past 255; only the last digit is used afterwards,
                        // so a wrapped value gives a different digit.
                        result += value1;
                    }
                    else
                    {
                        byte value2 = (byte)(value / 10 + value % 10);
                        result += value2;
                    }
                }

                oddSum = (byte)(result % 10);
                // Example: a sum of 37 gives 3, and a sum of 40 gives 0.
                if (oddSum > 0)
                {
                    result = (byte)(10 - oddSum);
                }
                else
                {
                    result = oddSum;
                }       
            }
            else
            {
                result = 255;
            }

            return result;
        }
    }
}

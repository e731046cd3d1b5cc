using ASTRO.Utility.Flashport;
using System;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Represents utility class for flashcode generator which can calculate flashcode string from flash table object in the database.
    /// </summary>
    public static class FlashcodeGenerator
    {
        #region Methods

        /// <summary>
        /// Calculates the flashcode.
        /// </summary>
        /// <param name="flashcodeResult"></param>
        /// <param name="strModelNumber"></param>
        public static void CalculateFlashcode(ref string flashcodeResult, string strModelNumber = "")
        {
            bool[,] bits = new bool[24, 8];
            byte[] flashcodeBytes = new byte[24];
            bool[] flashcodeByteBitDefaults = { false, false, false, false, false, false, false, false };

            using (FlashcodeTable table = new FlashcodeTable())
            {
                table.InitTable(true, strModelNumber, false, false);

                for (int nByteIndex = 0; nByteIndex < 24; nByteIndex++)
                {
                    for (int nBitIndex = 0; nBitIndex < 8; nBitIndex++)
                    {
                        int nPos = nByteIndex * 8 + nBitIndex + 1;
                        System.Collections.Generic.IList<Option> options = table.FLASHcode.GetOptionsByPosition(nPos);
                        if (options != null)
                        {
                            foreach (Option option in options)
                            {
                                SeldeTro.IAcpField acpField = option.DbField;
                                int nValue = table.GetFieldValue(acpField);
                                switch (acpField.Name)
                                {
                                    case "RadInfoLabtoolQA00569_7800MHZ_A42596":
                                        if (nValue == 3)
                                        {
                                            flashcodeByteBitDefaults[4] = true;
                                            flashcodeByteBitDefaults[3] = true;
                                        }
                                        break;
                                    case "RadInfoLabtoolGA04892_8900MHZ_A44827":
                                        if (nValue == 3)
                                        {
                                            flashcodeByteBitDefaults[2] = true;
                                            flashcodeByteBitDefaults[3] = true;
                                        }
                                        break;
                                    case "RadInfoLabtoolPrimaryBands_A23987":
                                        switch (nValue)
                                        {
                                            case 1:
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 2:
                                                flashcodeByteBitDefaults[6] = true;
                                                break;
                                            case 3:
                                                flashcodeByteBitDefaults[6] = true;
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 4:
                                                flashcodeByteBitDefaults[5] = true;
                                                break;
                                            case 5:
                                                flashcodeByteBitDefaults[5] = true;
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 6:
                                                flashcodeByteBitDefaults[5] = true;
                                                flashcodeByteBitDefaults[6] = true;
                                                break;
                                            case 7:
                                                flashcodeByteBitDefaults[5] = true;
                                                flashcodeByteBitDefaults[6] = true;
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 8:
                                                flashcodeByteBitDefaults[4] = true;
                                                break;
                                        }
                                        break;

                                    case "RadInfoLabtoolSecondaryBands_A23988":
                                        switch (nValue)
                                        {
                                            case 1:
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 2:
                                                flashcodeByteBitDefaults[6] = true;
                                                break;
                                            case 3:
                                                flashcodeByteBitDefaults[6] = true;
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 4:
                                                flashcodeByteBitDefaults[5] = true;
                                                break;
                                            case 5:
                                                flashcodeByteBitDefaults[5] = true;
                                                flashcodeByteBitDefaults[7] = true;
                                                break;
                                            case 8:
                                                flashcodeByteBitDefaults[4] = true;
                                                break;

                                        }
                                        break;


                                    default:
                                        bits[nByteIndex, nBitIndex] = Convert.ToBoolean(nValue);
                                        flashcodeByteBitDefaults[nBitIndex] = bits[nByteIndex, nBitIndex];
                                        break;
                                }

                            }
                        }
                    }
                    flashcodeBytes[nByteIndex] = Convert.ToByte(CalculateFlashcodeByteValue(flashcodeByteBitDefaults));
                    Array.Clear(flashcodeByteBitDefaults, 0, 8);
                }
            }

            flashcodeResult = FlashcodeFormatter.FormatFlashcodeString(flashcodeBytes, flashcodeBytes.Length);
        }

        /// <summary>
        /// Calculates the flashcode byte value.
        /// </summary>
        /// <param name="flashcodeByte">EX: {0,0,0,0,0,1,0,0}</param>
        /// <returns>4</returns>
        private static int CalculateFlashcodeByteValue(bool[] flashcodeByte)
        {
            int flashcodeByteResult = 0;

            ReverseBitsOrdering(ref flashcodeByte);

            for (int nBit = 0; nBit < 8; nBit++)
            {
                if (flashcodeByte[nBit])
                {
                    flashcodeByteResult += Convert.ToInt32(Math.Pow(2, nBit));
                }
            }

            return flashcodeByteResult;
        }

        /// <summary>
        /// Reverses the bits ordering.
        /// </summary>
        /// <param name="flashcodeByte">EX: {0,0,0,0,0,1,0,0}</param>
        /// <returns>{0,0,1,0,0,0,0,0}</returns>
        private static void ReverseBitsOrdering(ref bool[] flashcodeByte)
        {
            bool[] result = new bool[8];
            int j = 7;
            for (int i = 0; i < 8; ++i)
            {
                result[j] = flashcodeByte[i];
                j--;
            }

            result.CopyTo(flashcodeByte, 0);
        }

        #endregion Methods
    }
}

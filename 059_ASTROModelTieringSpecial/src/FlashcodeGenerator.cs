using System;
using System.Collections.Generic;
using Pritatro.Common.CommonLib;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// Provides flashcode calculation logic based on the input parameters.
    /// Validates the input flashcode.
    /// </summary>
    public static class FlashcodeGenerator
    {
        /// <summary>
        /// Returned when no options are enabled; its form matches the 15-character layout checked
        /// by FlashcodeValidator.
        /// </summary>
        public static readonly string EmptyFlashcode = "000000-000000-0";

        /// <summary>
        /// Calculates the integer value represented by this byte.
        /// </summary>
        /// <param name="flashcodeByte"></param>
        /// <returns></returns>
        private static int CalculateFlashcodeByteValue(bool[] flashcodeByte)
        {
            // Reads the 8 flags as a byte whose first element is the most significant bit, e.g.
            // {F,F,F,F,F,F,F,T} gives 1.
            int flashcodeByteValueInt = 0;

            ReverseBitsOrdering(ref flashcodeByte); // Make the version of MSB ranks at the tail.

            // The array must hold at least 8 elements, or indexing throws.
            for (int i = 0; i < 8; i++)     // Suppose that length is equal to 8.
            {
                if (flashcodeByte[i])
                {
                    flashcodeByteValueInt += Convert.ToInt32(Math.Pow(2, i));
                }
            }

            return flashcodeByteValueInt;
        }

        /// <summary>
        /// Reverses the 8 flags in place, through a scratch array copied back over the input.
        /// </summary>
        private static void ReverseBitsOrdering(ref bool[] flashcodeByte)
        {
            bool[] reverseFlashcodeByte = new bool[8]; 
            int j = 7;
            for (int i = 0; i < 8; i++)
            {
                reverseFlashcodeByte[j] = flashcodeByte[i];

                j--;
            }

            reverseFlashcodeByte.CopyTo(flashcodeByte, 0);
        }

        /// <summary>
        /// Validates the input flashcode ensuring that they are valid
        /// - first check if flashcode length is 15 or 29 and match required pattern
        /// - check if all charcters exist in the Flashcode Map
        /// - check if checkbit value matches calculated
        /// </summary>
        /// <param name="flashcode">flashcode to be validated</param>
        /// <returns>true -> if input string is a valid flashcode
        /// false -> if input string is not a valid flashcode </returns>
        public static bool ValidateFlashcode(string flashcode)
        {
            return FlashcodeValidator.Validate(flashcode);
        }

        /// <summary>
        /// Calculates FLASHcode based on options selected.
        /// Needs both portable/mobile & freq band as inputs. 
        /// </summary>
        /// <returns>A FlashCode that represents all user settings.</returns>
        public static string CalculateFlashcodeByHOption(FlashcodeTable flashcodeTable, List<string> enabledOptionName, bool isPortable, bool isFreon, bool isExtended)
        {
            // A null or empty list gives EmptyFlashcode without reading the table.
            if (enabledOptionName == null || enabledOptionName.Count == 0)
            {
                return FlashcodeGenerator.EmptyFlashcode;
            }

            string primaryBandOption = string.Empty;
            string secondaryBandOption = string.Empty;
            // The extended form holds 24 bytes, the standard form 12.
            byte[] flashCodeByte = isExtended ? new byte[24] : new byte[12];

            if (isFreon)
            {
                // For Freon models with the 7/800 MHz band option, the band byte gets the special value 24.
                if (enabledOptionName.Contains("QA00569") || enabledOptionName.Contains("GA00244"))
                {
                    // Freon models get no secondary band byte; only the 7/800 MHz option is
                    // encoded, as 24 in byte 2.
                    flashCodeByte[2] = 24;
                }
            }
            else
            {
                // Bytes 9 to 14 and 0 map to null, so only 1 to 8 can match. The first match wins,
                // so if several primary band options are enabled the lowest byte value is stored.
                for (byte b = 0; b < 15; b++)
                {
                    string option = BandOptionHelper.GetPrimaryBandOption(b, isPortable);

                    if (enabledOptionName.Contains(option))
                    {
                        flashCodeByte[2] = b;

                        primaryBandOption = option;

                        break;
                    }
                }

                // The secondary band goes in byte 3, chosen the same way as the primary band.
                for (byte b = 0; b < 15; b++)
                {
                    string option = BandOptionHelper.GetSecondaryBandOption(b, isPortable);

                    if (enabledOptionName.Contains(option))
                    {
                        flashCodeByte[3] = b;

                        secondaryBandOption = option;

                        break;
                    }
                }
            }


            // Each enabled option sets at most one bit, taken from the first table entry with the
            // same name. Names that are not in the table are ignored.
            foreach (string optionName in enabledOptionName)
            {
                foreach (Option option in flashcodeTable.FLASHcode)
                {
                    //Skip RF Band Options as we have handled this above.
                    if (!isFreon && (optionName.Equals(primaryBandOption) || optionName.Equals(secondaryBandOption)))
                    {
                        // Band options are already in bytes 2 and 3; setting their table bit as
                        // well would change the code.
                        break;
                    }

                    // Skip the 7/800 MHz band options for Freon models, handled above.
                    if (isFreon)
                    {
                        if (optionName.Equals("QA00569"))
                        {
                            break;
                        }

                        if (optionName.Equals("GA00244"))
                        {
                            break;
                        }
                    }

                    if (optionName == option.Name)
                    {
                        int position = option.Position;
                        int offset = option.BitOffset;
                        // Positions start at 1, so position 8 falls in byte 0, not byte 1, and
                        // position 9 falls in byte 1. The bit inside the byte comes from
                        // BitOffset, not from the position.
                        int flashcodeByteIndex = position/8;
                        if (position % 8 == 0 && flashcodeByteIndex > 0)
                        {
                            flashcodeByteIndex--;
                        }

                        // Bits are ORed in, so a duplicate option in the list changes nothing.
                        flashCodeByte[flashcodeByteIndex] = (byte)(flashCodeByte[flashcodeByteIndex] | (byte)(1 << offset));

                        break;
                    }
                }
            }

            string flashcode = string.Empty;

            FlashcodeDecoder decoder = new FlashcodeDecoder();

            decoder.CodeFlashcode(flashCodeByte, ref flashcode);

            return flashcode;
        }
    }
}

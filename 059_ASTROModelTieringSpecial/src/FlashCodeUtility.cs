/*
 * Decodes a flashcode string into bytes. For every option that the flashcode table places at a bit
 * position, it reports whether that option's bits in the decoded bytes hold its selected value.
 * Codes of up to 15 characters use the standard decoder and longer ones use the expanded decoder.
 * ModelTieringEngineFactory turns the result into model-tiering inputs keyed by option tag.
 */
using System.Collections.Generic;
using BL.Compile.Core.Ish.Layouts;
using Pritatro.Common.CommonLib;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace  ASTRO.ModelTiering.Special
{
    public static class FlashCodeUtility
    {
        /// <summary>
        /// An entry's value is true when the masked byte equals the option's BitsValue and false
        /// otherwise, so deselected options appear in the result too, with false.
        /// </summary>
        public static Dictionary<OptionDesc, bool> GetHoptionsBasedOnFlashCode(FlashcodeTable m_FcodeTable, string flashCode)
        {
            Dictionary<OptionDesc, bool> foundOptions = new Dictionary<OptionDesc, bool>();

            byte[] flashCodeByte = new byte[0];

            FlashcodeDecoder decoder = new FlashcodeDecoder();

            if (flashCode.Length <= 15)
            {
                decoder.Decode(flashCode, ref flashCodeByte);
            }
            else
            {
                decoder.DecodeExpandedFlashcode(flashCode, ref flashCodeByte);
            }

            if (flashCode.Length <= 15)
            {
                decoder.Decode(flashCode, ref flashCodeByte);
            }
            else
            {
                decoder.DecodeExpandedFlashcode(flashCode, ref flashCodeByte);
            }

            if (null == flashCodeByte)
            {
                throw new CommonException(CommonErrorCode.InvalidFlashCode);
            }

            // Set each bit's value as its state: selected or deselected.
            for (int i = 0; i < flashCodeByte.Length; i++)
            {
                // Only convert into integer, eg. 100001(0x21) -> 33
                int flashcodeByteValueInt = flashCodeByte[i];

                for (int j = 0; j < 8; j++)
                {
                    // For example, byte 1, bit 3 gives position 1*8+3+1 = 12.
                    int position = i * 8 + j + 1;      // The position starts at the position "1".

                    // Return the options which the position is equal to @param{position}
                    IList<Option> optionList = m_FcodeTable.FLASHcode.GetOptionsByPosition(position);

                    if (null != optionList)
                    {
                        foreach (Option option in optionList)
                        {
                            // The whole byte value is passed in, so the mask, not the loop index
                            // j, picks out the option's bits.
                            int valueOfMask = option.Mask.Apply(flashcodeByteValueInt, MaskApplication.Shifted);

                            var optionDesc = new OptionDesc
                            {
                                OptionTag = option.Name,
                                OptionID = option.OptionID.ToString(),
                                OptionFieldName = option.OptionFieldName
                            };
                            if (valueOfMask == option.BitsValue)
                            {
                                // Dictionary.Add throws ArgumentException when an equal OptionDesc
                                // key is already in the dictionary.
                                foundOptions.Add(optionDesc, true);
                            }
                            else
                            {
                                foundOptions.Add(optionDesc, false);
                            }
                        }
                    }
                }
            }

            return foundOptions;
        }  
    }
}

using System;
using System.Data;
using System.Text;
using Pritatro.Common.CommonLib;

namespace ASTRO.Utility.Flashport
{
    /// <summary>
    /// Represents utility class for flashcode formatter.
    /// </summary>
    public static class FlashcodeFormatter
    {
        #region Methods

        /// <summary>
        /// Formats the flashcode.
        /// </summary>
        /// <param name="flashcode"></param>
        /// <param name="nSize"></param>
        /// <returns></returns>
        public static string FormatFlashcodeString(byte[] flashcode, int nSize)
        {
            if (flashcode == null)
            {
                throw new ArgumentNullException("flashcode");
            }

            string strFlashcode = "";
            uint chksum = 0;
            uint nIndex = 0;
            uint nTailBytes = 0;

            int i = 0;

            // A 25-byte flashcode drops its 13th byte to get the 24-byte layout.
            if (flashcode.Length == 25)
            {
                byte[] flashcodeClone = new byte[24];
                Array.Copy(flashcode, 0, flashcodeClone, 0, 12);
                Array.Copy(flashcode, 13, flashcodeClone, 12, 12);
                flashcode = flashcodeClone;
                nSize = flashcode.Length;
            }

            strFlashcode = "";
            nIndex = 0;
            chksum = 0;
            nTailBytes = 0;

            uint dem = 0;
            uint rem = 1;

            if (nSize == 6)
            {
                dem = 3;
                rem = 2;
            }
            else
            {
                dem = 6;
                rem = 1;
            }

            if (nSize % dem > 0)
            {
                nTailBytes = (uint)(dem - (nSize % dem));
            }

            uint nEncodedFlashcodeSize = (uint)((nSize + nTailBytes) * rem + ((nSize + nTailBytes) / dem));
            byte[] encoded = new byte[nEncodedFlashcodeSize + 1];

            if (nSize == 6)
            {
                for (i = 0; i < nSize; i++)
                {
                    byte b = flashcode[i];
                    byte byHi = (byte)(b >> 4);
                    byte byLo = (byte)(b & 0xF);

                    if (byHi > 9)
                    {
                        encoded[nIndex++] = (byte)(byHi - 0xA + 'A');
                    }
                    else
                    {
                        encoded[nIndex++] = (byte)(byHi + '0');
                    }

                    if (byLo > 9)
                    {
                        encoded[nIndex++] = (byte)(byLo - 0xA + 'A');
                    }
                    else
                    {
                        encoded[nIndex++] = (byte)(byLo + '0');
                    }

                    if (((i + 1) % dem) <= 0)
                    {
                        encoded[nIndex++] = Convert.ToByte('-');
                    }

                    byHi = (byte)(((byHi * 2) / 10) + ((byHi * 2) % 10));
                    byLo = (byte)((byLo / 10) + byLo % 10);
                    chksum = chksum + byHi + byLo;
                }
            }
            else
            {
                byte byTemp = 0;
                byte byFlashcodeCheckSumHi;

                for (i = 0; i < nSize; i++)
                {
                    byte flashcodeByte = flashcode[i];

                    if (i % 2 == 0)
                    {
                        // If the doubled value has several digits then add each digit
                        if ((flashcodeByte * 2) >= 100)
                        {
                            byTemp = (byte)(((flashcodeByte * 2) / 100) + (((flashcodeByte * 2) % 100) / 10) + (((flashcodeByte * 2) % 100) % 10));
                        }
                        else
                        {
                            byTemp = (byte)(((flashcodeByte * 2) / 10) + ((flashcodeByte * 2) % 10));
                        }

                        chksum = chksum + byTemp;
                    }
                    else
                    {
                        byFlashcodeCheckSumHi = (byte)((flashcodeByte / 10) + (flashcodeByte % 10));
                        chksum = chksum + byFlashcodeCheckSumHi;
                    }

                    if (flashcodeByte < 64)
                    {
                        encoded[nIndex++] = (byte)FlashcodeMapping.GetFlashcodeCharValue(flashcodeByte);
                    }
                    else
                    {
                        encoded = null;
                        break;
                    }

                    if (((i + 1) % dem) <= 0)
                    {
                        encoded[nIndex++] = Convert.ToByte('-');
                    }
                }
            }

            if (encoded != null)
            {
                uint modularOfCheckDigit = (chksum % 10);

                if (modularOfCheckDigit > 0)
                {
                    chksum = (10 - modularOfCheckDigit);
                }
                else
                {
                    chksum = modularOfCheckDigit;
                }

                for (i = 0; i < (nTailBytes * 2); i++)
                {
                    encoded[nIndex++] = Convert.ToByte('0');
                }

                if (nTailBytes > 0)
                {
                    encoded[nIndex++] = Convert.ToByte('-');
                }

                encoded[nIndex++] = (byte)(chksum + '0');
            }

            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            strFlashcode = asciiEncoding.GetString(encoded);
            string strResult = strFlashcode;

            const int PROCESSING_VERSION_LENGTH = 29;

            // If it's the 24-byte structure, move the last 2 characters
            // to position 13 of the flashcode string
            if (strFlashcode.Length == PROCESSING_VERSION_LENGTH)
            {
                string flashcodeEnd = strFlashcode.Substring(strFlashcode.Length - 2, 2);
                strResult = strFlashcode.Remove(strFlashcode.Length - 2, 2).Insert(13, flashcodeEnd);
            }
            else if (strFlashcode.Length == 15)
            {
                strResult += "-000000-000000";
            }

            return strResult;
        }

        #endregion Methods
    }
}

namespace BL.Utility
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Data conversion helpers
    /// </summary>
    public static class DataCvt
    {
        /// <summary>
        /// Output Zero value
        /// </summary>
        private const string STR_0 = "0";

        /// <summary>
        /// Output One value
        /// </summary>
        private const string STR_1 = "1";

        /// <summary>
        /// Output F value
        /// </summary>
        private const string STR_F = "F";

        /// <summary>
        /// Char A Upper
        /// </summary>
        private const char CHAR_A_UPPER = 'A';

        /// <summary>
        /// Char B Upper
        /// </summary>
        private const char CHAR_B_UPPER = 'B';

        /// <summary>
        /// Char C Upper
        /// </summary>
        private const char CHAR_C_UPPER = 'C';

        /// <summary>
        /// Char D Upper
        /// </summary>
        private const char CHAR_D_UPPER = 'D';

        /// <summary>
        /// Char E Upper
        /// </summary>
        private const char CHAR_E_UPPER = 'E';

        /// <summary>
        /// Char F Upper
        /// </summary>
        private const char CHAR_F_UPPER = 'F';

        /// <summary>
        /// Char a Lower
        /// </summary>
        private const char CHAR_A_LOWER = 'a';

        /// <summary>
        /// Char b Lower
        /// </summary>
        private const char CHAR_B_LOWER = 'b';

        /// <summary>
        /// Char c Lower
        /// </summary>
        private const char CHAR_C_LOWER = 'c';

        /// <summary>
        /// Char d Lower
        /// </summary>
        private const char CHAR_D_LOWER = 'd';

        /// <summary>
        /// Char e Lower
        /// </summary>
        private const char CHAR_E_LOWER = 'e';

        /// <summary>
        /// Char f Lower
        /// </summary>
        private const char CHAR_F_LOWER = 'f';

        /// <summary>
        /// Char X Upper
        /// </summary>
        private const char CHAR_X_UPPER = 'X';

        /// <summary>
        /// Char x Lower
        /// </summary>
        private const char CHAR_X_LOWER = 'x';

        /// <summary>
        /// Char 0
        /// </summary>
        private const char CHAR_0 = '0';

        /// <summary>
        /// Decimal
        /// </summary>
        private const int DECIMAL = 10;

        /// <summary>
        /// Octal
        /// </summary>
        private const int OCTAL = 8;

        /// <summary>
        /// uint 256
        /// </summary>
        private const int UINT_256 = 256;

        /// <summary>
        /// Convert object to string
        /// </summary>
        /// <param name="val">object value</param>
        /// <returns>return string value</returns>
        public static string GetString(object val)
        {
            // Null input gives an empty string, not an exception.
            string ret = string.Empty;
            if (val != null)
            {
                // Arrays are checked first, so byte arrays come out as hex and other arrays as
                // brace lists, not as the type name.
                Array array = val as Array;
                if (array != null)
                {
                    ret = GetArrayString(array);
                }
                else
                {
                    // Invariant culture keeps the decimal separator and number format the same on
                    // every machine.
                    ret = Convert.ToString(val, CultureInfo.InvariantCulture);
                }
            }

            return ret;
        }

        /// <summary>
        /// convert HEX string to Dec value
        /// </summary>
        /// <param name="sHex">HEX string</param>
        /// <returns>Dec value string</returns>
        public static uint HexStringToDec(string sHex)
        {
            // Characters are read most significant first, so "1F" gives 1*16 + 15 = 31. A
            // character that is not a hex digit counts as 0.
            uint ret = 0U;
            int len = sHex.Length;
            for (int i = 0; i < len; i++)
            {
                // The result is a 32-bit unsigned value, so at most eight hex digits fit.
                uint iTmp = (uint)HexCharToInt(Convert.ToChar(
                    sHex.Substring(i, 1), CultureInfo.InvariantCulture));
                ret += iTmp * Convert.ToUInt32(
                    Math.Pow(16, len - 1 - i), CultureInfo.InvariantCulture);
            }

            return ret;
        }

        /// <summary>
        /// convert Dec to Hex string
        /// </summary>
        /// <param name="ulVal">Dec value</param>
        /// <param name="length">length of the hex string</param>
        /// <returns>Hex value string</returns>
        public static string ConvertDecToHexString(ulong ulVal, int length)
        {
            // Digits are taken lowest first and each is inserted at the front, so 255 gives "FF".
            // Zero still gives one digit, "0".
            StringBuilder sbReturn = new StringBuilder();
            ulong tmpVal = ulVal;
            int index = 1;

            while (true)
            {
                // Index stays at 1, so each pass divides by 16.
                int divider = (int)Math.Pow(16, index);
                int remainder = (int)(tmpVal % (ulong)divider);
                char hexValue = IntToHexChar(remainder);
                sbReturn.Insert(0, hexValue);
                tmpVal = tmpVal / (ulong)divider;
                if (tmpVal == 0)
                {
                    break;
                }
            }

            // Left-pads with '0' up to the requested length. A longer result is never truncated.
            // Example: 10 with length 4 gives "000A".
            for (int index1 = sbReturn.Length; index1 < length; index1++)
            {
                sbReturn.Insert(0, CHAR_0);
            }

            return sbReturn.ToString();
        }

        /// <summary>
        /// Convert HEX string to byte array
        /// </summary>
        /// <param name="shex">HEX string</param>
        /// <param name="bDB">byte array</param>
        public static void ConvertHexStringToByteArray(string shex, out byte[] bDB)
        {
            // Each pair of characters becomes one byte, so "0A1B" gives {0x0A, 0x1B}. A trailing
            // odd character is ignored.
            bDB = new byte[shex.Length / 2];
            for (int i = 0; i < shex.Length / 2; i++)
            {
                string sTmp = shex.Substring(i * 2, 2);
                byte byteTmp;
                CvtHexstringToAByte(sTmp, out byteTmp);
                bDB[i] = byteTmp;
            }
        }

        /// <summary>
        /// Convert byte array to HEX string
        /// </summary>
        /// <param name="bBCD">byte array</param>
        /// <returns>HEX string</returns>
        public static string ConvertByteArrayToHexString(byte[] bBCD)
        {
            // Null gives an empty string, not an exception.
            if (bBCD == null)
            {
                return string.Empty;
            }

            StringBuilder sbReturn = new StringBuilder();
            try
            {
                for (int i = 0; i < bBCD.Length; i++)
                {
                    // High nibble first, then low nibble, as uppercase digits. 0x3C gives "3C".
                    int iQuotient = bBCD[i] / 16;
                    char cHighValue = IntToHexChar(iQuotient);
                    int iReminder = bBCD[i] - (iQuotient * 16);
                    char cLowValue = IntToHexChar(iReminder);
                    sbReturn.Append(cHighValue.ToString()).Append(cLowValue.ToString());
                }
            }
            catch
            {
                throw new Exception("error");
            }

            return sbReturn.ToString();
        }

        /// <summary>
        /// Convert Number to byte array
        /// </summary>
        /// <param name="value">Number object</param>
        /// <param name="legacyArray">byte array</param>
        public static void ConvertNum2ByteArray(object value, byte[] legacyArray)
        {
            // The value is widened to a 64-bit signed integer and laid out big-endian, most
            // significant byte first, whatever the machine order.
            byte[] ret = BitConverter.GetBytes(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(ret);
            }

            // The 8 bytes are fitted into the caller's array. Only its last bytes get the
            // low-order bytes, so a 2-byte array receives the two lowest bytes.
            CopyArray(legacyArray, ret);
        }

        /// <summary>
        /// Convert byte array to Number
        /// </summary>
        /// <param name="byteArray">byte array</param>
        /// <param name="legacyType">Number type</param>
        /// <returns>return Number object</returns>
        public static object ConvertByteArray2Num(byte[] byteArray, Type legacyType)
        {
            // Cloned so that reversing does not change the caller's array.
            byteArray = byteArray.Clone() as byte[];
            // The input is treated as big-endian and turned into machine order before BitConverter
            // reads it.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(byteArray);
            }

            // For byte and sbyte, only the last element after the reversal is used. An empty array
            // gives 0.
            if (legacyType == typeof(byte))
            {
                if (byteArray.Length == 0)
                {
                    return (byte)0;
                }

                return byteArray[byteArray.Length - 1];
            }

            if (legacyType == typeof(sbyte))
            {
                if (byteArray.Length == 0)
                {
                    return (sbyte)0;
                }

                return (sbyte)byteArray[byteArray.Length - 1];
            }

            int destIndex;
            if (legacyType == typeof(short))
            {
                // Arrays at or below the type's size are read from index 0. Longer arrays are read
                // from their final bytes.
                destIndex = byteArray.Length <= 2 ? 0 : byteArray.Length - 2;
                return BitConverter.ToInt16(byteArray, destIndex);
            }

            if (legacyType == typeof(ushort))
            {
                destIndex = byteArray.Length <= 2 ? 0 : byteArray.Length - 2;
                return BitConverter.ToUInt16(byteArray, destIndex);
            }

            if (legacyType == typeof(int))
            {
                destIndex = byteArray.Length <= 4 ? 0 : byteArray.Length - 4;
                return BitConverter.ToInt32(byteArray, destIndex);
            }

            if (legacyType == typeof(uint))
            {
                destIndex = byteArray.Length <= 4 ? 0 : byteArray.Length - 4;
                return BitConverter.ToUInt32(byteArray, destIndex);
            }

            if (legacyType == typeof(long))
            {
                destIndex = byteArray.Length <= 8 ? 0 : byteArray.Length - 8;
                return BitConverter.ToInt64(byteArray, destIndex);
            }

            if (legacyType == typeof(ulong))
            {
                destIndex = byteArray.Length <= 8 ? 0 : byteArray.Length - 8;
                return BitConverter.ToUInt64(byteArray, destIndex);
            }

            // Types other than the eight integer types listed are not handled and return null.
            Debug.Assert(false);
            return null;
        }

        /// <summary>
        /// Copy the source byte array to the dest byte array.
        /// If the dest byte array alength is not enough, cut the high byte.
        /// If the source byte array length is not enough, padding native value
        /// </summary>
        /// <param name="destArray">dest byte array</param>
        /// <param name="sourceArray">source byte array</param>
        private static void CopyArray(byte[] destArray, byte[] sourceArray)
        {
            // An empty source leaves the destination as it was.
            if (sourceArray.Length == 0)
            {
                // do nothing.
            }
            else if (destArray.Length > sourceArray.Length)
            {
                // source arry is not enough, padding native value, always 0.
                Array.Copy(sourceArray, 0, destArray, 0, sourceArray.Length);
            }
            else
            {
                // cut the source high byte
                Array.Copy(sourceArray, sourceArray.Length - destArray.Length, destArray, 0, destArray.Length);
            }
        }

        /// <summary>
        /// get the array string
        /// </summary>
        /// <param name="array">array value</param>
        /// <returns>array string</returns>
        private static string GetArrayString(Array array)
        {
            // Byte arrays print as "0X" plus hex, for example "0X0A1B".
            byte[] bArray = array as byte[];
            if (bArray != null)
            {
                return "0X" + ConvertByteArrayToHexString(bArray);
            }

            // Other arrays print as "{a,b,}", each element followed by a comma. Nested arrays
            // recurse, so a jagged array gives "{{1,2,},{3,},}".
            string ret = "{";
            foreach (object item in array)
            {
                Array arrayColumn = item as Array;
                if (arrayColumn != null)
                {
                    ret += GetArrayString(arrayColumn);
                }
                else
                {
                    // A null element would throw here.
                    ret += item.ToString();
                }

                ret = ret + ',';
            }

            ret += "}";
            return ret;
        }

        /// <summary>
        /// Convert char to int
        /// </summary>
        /// <param name="cHex">char value</param>
        /// <returns>int value of the char</returns>
        private static int HexCharToInt(char cHex)
        {
            int iHex;

            // Lowercase is folded to upper case so that 'a' and 'A' both give 10.
            char cUpperHex = Convert.ToChar(cHex.ToString().ToUpperInvariant(), CultureInfo.InvariantCulture);

            if (char.IsDigit(cUpperHex))
            {
                iHex = Convert.ToInt16(cUpperHex.ToString(), CultureInfo.InvariantCulture);
            }
            else if (cUpperHex >= CHAR_A_UPPER && cUpperHex <= CHAR_F_UPPER)
            {
                int iTmp = Convert.ToInt16(cUpperHex);
                // 65 is the code of 'A', so 'C' (67) gives 67 - 65 + 10 = 12.
                iHex = iTmp - 65 + DECIMAL;
            }
            else
            {
                // Any other character silently counts as 0.
                iHex = 0;
            }

            return iHex;
        }

        #region Frequency Convert
        /// <summary>
        /// Convert CP Frequency value to GUI value
        /// </summary>
        /// <param name="cpValue">CP Frequency value</param>
        /// <param name="kiloHertz">CP unit</param>
        /// <returns>GUI Frequency value</returns>
        public static double FrequencyConvertFromCP2GUI(object cpValue, bool kiloHertz)
        {
            // The raw value is divided by 200 when the flag is set, otherwise by 200000. For
            // example, 90000000 gives 450 in the second case.
            double retDouble = 0;
            if (cpValue != null)
            {
                double convertedToDouble = Convert.ToDouble(cpValue, CultureInfo.InvariantCulture);
                retDouble = kiloHertz ? (convertedToDouble / 200) : (convertedToDouble / 200000);
            }
            else
            {
                // Null input throws, unlike GetString, which returns an empty string.
                throw new ArgumentException();
            }

            return retDouble;
        }
        #endregion

        #region basic convert

        /// <summary>
        /// Convert int to Hex char
        /// </summary>
        /// <param name="iInt">int value</param>
        /// <returns>Hex char</returns>
        private static char IntToHexChar(int iInt)
        {
            char cHex = '\0';

            try
            {
                // Values outside 0..15 are mapped to '0' rather than rejected.
                if (iInt > 15 || iInt < 0)
                {
                    iInt = 0;
                }

                if (iInt >= 0 && iInt <= 9)
                {
                    cHex = iInt.ToString(CultureInfo.InvariantCulture)[0];
                }
                else
                {
                    int cInt = CHAR_A_UPPER;

                    // A=65,B=66,C=67,D=68,E=69,F=70
                    cInt = cInt + iInt - DECIMAL;
                    // Example: 11 gives 65 + 11 - 10 = 66, which is 'B'.
                    cHex = Convert.ToChar(cInt);
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return cHex;
        }

        /// <summary>
        /// Convert Hex string to int
        /// </summary>
        /// <param name="sHex">Hex string</param>
        /// <param name="byteValue">int value of the String</param>
        private static void CvtHexstringToAByte(string sHex, out byte byteValue)
        {
            int iReturn = 0;
            try
            {
                int uiLen = 0;
                uiLen = sHex.Length;
                int iTempVal = 0;
                // Scans from the right, so the weight of each digit is its distance from the end.
                for (int i = uiLen - 1; !(i < 0); i--)
                {
                    char ch = sHex[i];
                    // Stops at 'x' or 'X', so "0x1F" gives 31 and the prefix is ignored.
                    if (ch.Equals(CHAR_X_UPPER) || ch.Equals(CHAR_X_LOWER))
                    {
                        break;
                    }

                    switch (ch)
                    {
                        case CHAR_A_UPPER:
                        case CHAR_A_LOWER:
                            iTempVal = DECIMAL;
                            break;
                        case CHAR_B_UPPER:
                        case CHAR_B_LOWER:
                            iTempVal = 11;
                            break;
                        case CHAR_C_UPPER:
                        case CHAR_C_LOWER:
                            iTempVal = 12;
                            break;
                        case CHAR_D_UPPER:
                        case CHAR_D_LOWER:
                            iTempVal = 13;
                            break;
                        case CHAR_E_UPPER:
                        case CHAR_E_LOWER:
                            iTempVal = 14;
                            break;
                        case CHAR_F_UPPER:
                        case CHAR_F_LOWER:
                            iTempVal = 15;
                            break;
                        default:
                            // A non-hex character yields its offset from '0', which can be out of
                            // range or negative.
                            iTempVal = ch - CHAR_0;
                            break;
                    }

                    iReturn += (int)Math.Pow(16, uiLen - i - 1) * iTempVal;
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            // Only the low 8 bits are kept, so more than two digits wrap. "1FF" gives 0xFF.
            byteValue = (byte)iReturn;
        }
        #endregion

        #region CP Covert
        /// <summary>
        /// Convert a byte array with big-endian byte order or little-endian to integer
        /// </summary>
        /// <param name="uiCPValue">Byte-array with big or little endian</param>
        /// <param name="bBigEndian">true: big endian. false: little endian</param>
        /// <returns>integer</returns>
        public static int CvtByteArray2Integer(byte[] uiCPValue, bool bBigEndian)
        {
            int iReturn = 0;
            try
            {
                int iLength = uiCPValue.Length;
                if (bBigEndian)
                {
                    // Big-endian: the first byte is the most significant. {0x01, 0x02} gives 258.
                    for (int i = 0; i < iLength; i++)
                    {
                        int iTempVal = uiCPValue[i];
                        // More than four bytes, or a high byte at or above 0x80 in the top
                        // position, does not fit a positive int.
                        iReturn += (int)Math.Pow(UINT_256, iLength - i - 1) * iTempVal;
                    }
                }
                else
                {
                    // Little-endian: the byte at index i weighs 256^i. {0x01, 0x02} gives 513.
                    for (int i = iLength - 1; !(i < 0); i--)
                    {
                        int iTempVal = uiCPValue[i];
                        iReturn += (int)Math.Pow(UINT_256, i) * iTempVal;
                    }
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return iReturn;
        }

        /// <summary>
        /// Convert integer to Byte Array with big-endian byte order or little-endian
        /// </summary>
        /// <param name="iCPValue">integer</param>
        /// <param name="iLength">Length of the Byte Array</param>
        /// <param name="bBigEndian">true: big endian. false: little endian</param>
        /// <returns>Byte Array with big or little endian</returns>
        public static byte[] CvtInt2ByteArray(int iCPValue, int iLength, bool bBigEndian)
        {
            // The output length is fixed by iLength. Any high part of the value beyond it is
            // dropped, or fails in the checked block.
            byte[] arbReturn = new byte[iLength];
            try
            {
                // Checked arithmetic turns overflow into an exception, which is rethrown as "Data
                // Convert error".
                checked
                {
                    for (int i = iLength - 1; !(i < 0); i--)
                    {
                        int iData = 0;
                        if (bBigEndian)
                        {
                            // Big-endian: the most significant of the iLength bytes is written
                            // first. 258 with length 2 gives {0x01, 0x02}.
                            iData = iCPValue / (int)Math.Pow(UINT_256, i);
                            iCPValue = iCPValue - (iData * (int)Math.Pow(UINT_256, i));
                        }
                        else
                        {
                            // Little-endian: the lowest byte is peeled off each pass. 258 with
                            // length 2 gives {0x02, 0x01}.
                            iData = iCPValue - ((iCPValue / UINT_256) * UINT_256);
                            iCPValue = iCPValue / UINT_256;
                        }

                        arbReturn[iLength - 1 - i] = (byte)iData;
                    }
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return arbReturn;
        }

        /// <summary>
        /// Convert unsigned long to Byte Array with big-endian byte order or little-endian
        /// </summary>
        /// <param name="lCPValue">unsigned long value</param>
        /// <param name="iLength">Length of the Byte Array</param>
        /// <param name="bBigEndian">true: big endian. false: little endian</param>
        /// <returns>Byte Array with big or little endian</returns>
        public static byte[] CvtULong2ByteArray(ulong lCPValue, int iLength, bool bBigEndian)
        {
            byte[] arbReturn = new byte[iLength];
            try
            {
                checked
                {
                    for (int i = iLength - 1; !(i < 0); i--)
                    {
                        ulong iData = 0;
                        if (bBigEndian)
                        {
                            // Same layout as CvtInt2ByteArray, but for 64-bit unsigned values.
                            // Math.Pow goes through double, which is exact for powers of 256 up to
                            // 256^7.
                            iData = lCPValue / (ulong)Math.Pow(UINT_256, i);
                            lCPValue = lCPValue - (iData *
                                (ulong)Math.Pow(UINT_256, i));
                        }
                        else
                        {
                            iData = lCPValue - ((lCPValue / UINT_256) * UINT_256);
                            lCPValue = lCPValue / UINT_256;
                        }

                        arbReturn[iLength - 1 - i] = (byte)iData;
                    }
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return arbReturn;
        }

        /// <summary>
        /// Convert a byte array with big-endian byte order or little-endian to UInt64
        /// </summary>
        /// <param name="uiCPValue">Byte-array with big or little endian</param>
        /// <param name="bBigEndian">true: big endian. false: little endian</param>
        /// <returns>UInt64 value of the byte array</returns>
        public static ulong CvtByteArray2UInt64(byte[] uiCPValue, bool bBigEndian)
        {
            ulong iReturn = 0;
            try
            {
                int iLength = uiCPValue.Length;
                if (bBigEndian)
                {
                    // Same byte weighting as CvtByteArray2Integer, with a 64-bit unsigned result,
                    // so up to eight bytes fit.
                    for (int i = 0; i < iLength; i++)
                    {
                        ulong iTempVal = uiCPValue[i];
                        iReturn += (ulong)Math.Pow(UINT_256, iLength - i - 1) * iTempVal;
                    }
                }
                else
                {
                    for (int i = iLength - 1; !(i < 0); i--)
                    {
                        ulong iTempVal = uiCPValue[i];
                        iReturn += (ulong)Math.Pow(UINT_256, i) * iTempVal;
                    }
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return iReturn;
        }

        /// <summary>
        /// Convert the byte array of CP Value into string GUI Value. The string GUI must to be called Byte Swap.
        /// </summary>
        /// <param name="arCPValue">CP byte array</param>
        /// <returns>return string GUI value</returns>
        public static string CvtByteArray2String(byte[] arCPValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);
            for (int i = 0; i < arCPValue.Length; i++)
            {
                // A zero byte ends the string, as in a C-style fixed buffer. Bytes after it are
                // ignored.
                if (arCPValue[i] == 0)
                {
                    break;
                }

                // Each byte maps directly to the char with the same code, with no encoding
                // applied.
                char cData = (char)arCPValue[i];
                sb.Append(cData);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Convert GUI string to byte array
        /// </summary>
        /// <param name="sGUIValue">GUI string value</param>
        /// <param name="iLength">byte array length</param>
        /// <returns>return the GUI byte array</returns>
        public static byte[] CvtString2ByteArray(string sGUIValue, int iLength)
        {
            char chTemp;
            byte[] arbGUIValue = new byte[iLength];
            for (int i = 0; i < iLength; i++)
            {
                // Characters beyond iLength are dropped. A shorter string is padded with zero
                // bytes.
                if (i < sGUIValue.Length)
                {
                    chTemp = sGUIValue[i];
                }
                else
                {
                    chTemp = '\0';
                }

                // Only the low 8 bits of each char are kept.
                arbGUIValue[i] = (byte)chTemp;
            }

            return arbGUIValue;
        }

        /// <summary>
        /// Convert GUI BCD string to byte array
        /// </summary>
        /// <param name="sBCDText">GUI BCD string</param>
        /// <param name="iLength">byte array length</param>
        /// <returns>byte array</returns>
        public static byte[] CvtBCD2ByteArray(string sBCDText, int iLength)
        {
            byte[] arbBCDValue = new byte[iLength];

            try
            {
                checked
                {
                    int iLen = sBCDText.Length;
                    // The text is right-padded with '0' to two digits per byte. "123" with length
                    // 2 becomes "1230", giving {0x12, 0x30}.
                    for (int i = iLen; i < 2 * iLength; i++)
                    {
                        sBCDText += "0";
                    }

                    iLen = 2 * iLength;
                    byte byteTemp = 0;

                    for (int i = iLength - 1; !(i < 0); i--)
                    {
                        // Pairs are read from the start of the text. Characters beyond 2*iLength
                        // are ignored.
                        CvtHexstringToAByte(
                            sBCDText.Substring(iLen - (i * 2) - 2, 2),
                            out byteTemp);
                        arbBCDValue[iLength - 1 - i] = byteTemp;
                    }
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return arbBCDValue;
        }

        /// <summary>
        /// Convert byte array to BCD string
        /// </summary>
        /// <param name="bBCD">byte array</param>
        /// <returns>BCD string</returns>
        public static string CvtByteArray2BCD(byte[] bBCD)
        {
            StringBuilder sbBCDValue = new StringBuilder();
            sbBCDValue.Remove(0, sbBCDValue.Length);
            try
            {
                for (int i = 0; i < bBCD.Length; i++)
                {
                    // Each byte yields two digits, high nibble first. Nibbles above 9 show as A to
                    // F, not as decimal digits.
                    int iTempVal = bBCD[i] / 16;
                    char cHighValue = IntToHexChar(iTempVal);
                    int iTempRes = bBCD[i] - (iTempVal * 16);
                    char cLowValue = IntToHexChar(iTempRes);
                    sbBCDValue.Append(cHighValue.ToString());
                    sbBCDValue.Append(cLowValue.ToString());
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return sbBCDValue.ToString();
        }
        #endregion
    }
}

/*
 * Validates and normalizes dotted IPv4 address strings and formats bytes as hex text, all through
 * static helpers with no shared state. ValidateIPFormat screens out null or empty input and then
 * hands off to IPValidateHelper. IPValidateHelper parses the text through Convert2IPAddress and
 * rejects addresses by rules on the leading octet's class, reporting the reason as a
 * CommonErrorCode. IsSameNetworkID compares the classful network part of two addresses, and
 * IsIPValid walks an address octet by octet and can rewrite it through its ref parameter.
 * ConvertByteArrayToHexString builds upper-case hex with IntToHexChar.
 */
namespace SharedUtility
{
    using System;
    using System.Globalization;
    using System.Net;
    using System.Text;
    using Pritatro.Common.CustomException;
    /// <summary>
    /// Provides IP address validation and conversion helpers.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Gets a value indicating whether [same network] between the specified IP.
        /// </summary>
        /// <returns>
        /// if true for same network, false not same network.
        /// </returns>
        public static bool IsSameNetworkID(string ipA, string ipB, ref int ipClass)
        {
            bool isSameNetwork = false;

            // Each dot-separated part becomes one byte. A part that is not numeric or lies outside
            // 0 to 255 makes Convert.ToByte throw, more than four parts overrun the four-byte
            // array and throw, and fewer than four leave the missing bytes zero.
            string[] ipStrA = ipA.Split('.');
            byte[] bytesA = new byte[4];
            int i = 0;
            foreach (string s in ipStrA)
            {
                bytesA[i++] = Convert.ToByte(s, CultureInfo.InvariantCulture);
            }

            string[] ipStrB = ipB.Split('.');
            byte[] bytesB = new byte[4];
            int j = 0;
            foreach (string s in ipStrB)
            {
                bytesB[j++] = Convert.ToByte(s, CultureInfo.InvariantCulture);
            }

            // 1.0.0.0-127.255.255.255 Class A
            // 128.0.0.0-191.255.255.255 Class B
            // 192.0.0.0-223.255.255.255 Class C
            if (bytesA[0] <= 127 && (bytesA[0] == bytesB[0]))
            {
                isSameNetwork = true;
                ipClass = 0;
            }
            else if (bytesA[0] >= 128 && bytesA[0] <= 191 && bytesA[0] == bytesB[0] && bytesA[1] == bytesB[1])
            {
                isSameNetwork = true;
                ipClass = 1;
            }
            else if (bytesA[0] >= 192 && bytesA[0] <= 223 && bytesA[0] == bytesB[0] && bytesA[1] == bytesB[1] && bytesA[2] == bytesB[2])
            {
                isSameNetwork = true;
                ipClass = 2;
            }

            // When the result is false ipClass is never written, so the caller's value passes
            // through unchanged.
            return isSameNetwork;
        }

        /// <summary>
        /// IPs the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="error">The error.</param>
        /// <returns>Value of type bool.</returns>
        public static bool IPValidateHelper(string value, out CommonErrorCode error)
        {
            IPAddress tmpIPAddress = null;

            // Parsing goes through IPAddress.TryParse. Shorthand forms it accepts are checked on
            // the bytes they expand to, and IPv6 text is checked on its first four bytes only.
            tmpIPAddress = Convert2IPAddress(value);

            if (tmpIPAddress == null)
            {
                error = CommonErrorCode.ERR_IP_ADDRESS_INVALID_FORMAT;
                return false;
            }

            byte[] bytes = tmpIPAddress.GetAddressBytes();

            // IP range validate
            // 1 class A  127 --127 is invalid.
            // 2 class B 128 to 191
            // 3 class C 192 to 223
            byte classType = bytes[0];
            if ((classType > 223) || (classType == 127) || (classType == 0))
            {
                error = CommonErrorCode.ERR_IP_ADDRESS_INVALID_RANGE;
                return false;
            }

            if (classType >= 192)
            {
                // class C
                if ((classType == 192 && bytes[1] == 0 && bytes[2] == 0) || (bytes[3] == 0 || bytes[3] == 255))
                {
                    error = CommonErrorCode.ERR_IP_ADDRESS_INVALID_CLASS_C;
                    return false;
                }
            }
            else if (classType >= 128)
            {
                // class B
                if ((classType == 128 && bytes[1] == 0) || (bytes[2] == 255 && bytes[3] == 255) || (bytes[2] == 0 && bytes[3] == 0))
                {
                    error = CommonErrorCode.ERR_IP_ADDRESS_INVALID_CLASS_B;
                    return false;
                }
            }
            else
            {
                // class A
                if ((bytes[1] == 0 && bytes[2] == 0 && bytes[3] == 0) || (bytes[1] == 255 && bytes[2] == 255 && bytes[3] == 255))
                {
                    error = CommonErrorCode.ERR_IP_ADDRESS_INVALID_CLASS_A;
                    return false;
                }
            }

            // Every return path assigns error, and NoError is set only on this success path.
            error = CommonErrorCode.NoError;
            return true;
        }

        /// <summary>
        /// Validates the IP format.
        /// </summary>
        /// <param name="ipValue">The ip value.</param>
        /// <param name="error">The error.</param>
        /// <returns>Value of type bool.</returns>
        public static bool ValidateIPFormat(string ipValue, out CommonErrorCode error)
        {
            bool bResult = true;
            error = CommonErrorCode.NoError;
            // Null or empty input is reported as a format error without calling the helper.
            if (string.IsNullOrEmpty(ipValue))
            {
                error = CommonErrorCode.ERR_IP_ADDRESS_INVALID_FORMAT;
            }
            else
            {
                // The helper's bool result is ignored and success is judged from error alone. The
                // helper leaves error as NoError only when it returns true.
                IPValidateHelper(ipValue, out error);
            }

            if (error != CommonErrorCode.NoError)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Convert string format to ip address format.
        /// </summary>
        /// <param name="ipAddress">ip address string.</param>
        /// <returns>IPv4 or IPv6 format. null if IP address is null or Convert fail.</returns>
        internal static IPAddress Convert2IPAddress(string ipAddress)
        {
            IPAddress hostIP = null;
            if (IPAddress.TryParse(ipAddress, out hostIP))
            {
                return hostIP;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// IPs the is valid.
        /// </summary>
        /// <param name="bluetoothEnable">if set to <c>true</c> [bluetooth enable].</param>
        /// <param name="ip">The ip.</param>
        /// <param name="autoCorrect">if set to <c>true</c> [automatic correct].</param>
        /// <returns>Value of type bool.</returns>
        public static bool IsIPValid(bool? bluetoothEnable, ref string ip, bool autoCorrect = true)
        {
            // Works on ip in place through ref. Leading zeros are always stripped; with
            // autoCorrect, out-of-range octets are rewritten and true is still returned, and
            // without it a range breach gives false. ip may already be rewritten when false comes
            // back, for example when a later dot turns out to be missing.
            bool result = true;

            if (ip != null)
            {
                // startIP holds the index of the dot that ended the previous octet. It starts at
                // -1 so that the first octet begins at index 0.
                int startIP = -1;
                int endIP, octetValue;
                string segmentIP;
                char[] c = { '0' };
                for (int count = 0; count < 4; count++)
                {
                    endIP = startIP + 1;
                    if (count != 3)
                    {
                        // Each of the first three octets must end in a dot; a missing dot gives
                        // false.
                        startIP = ip.IndexOf(".", endIP, StringComparison.Ordinal);
                        if (startIP == -1)
                        {
                            result = false;
                            break;
                        }

                        segmentIP = ip.Substring(endIP, startIP - endIP);

                        // check ip has 0 at first bit, like 001.108.021.003
                        if (segmentIP.StartsWith("0", StringComparison.Ordinal) && segmentIP.Length > 1)
                        {
                            string strippedSegment = segmentIP.TrimStart(c);
                            if (strippedSegment.Length == 0)
                            {
                                strippedSegment = "0";
                            }

                            if (strippedSegment.Length != segmentIP.Length)
                            {
                                ip = ip.Substring(0, endIP) + strippedSegment + ip.Substring(startIP);
                                startIP -= segmentIP.Length - strippedSegment.Length;
                            }
                        }

                        // A leading dot or two dots in a row give an empty octet and false.
                        if (segmentIP.Length == 0)
                        {
                            result = false;
                            break;
                        }

                        // segmentIP still holds the unstripped text, which parses to the same
                        // number; non-digits return false.
                        if (!int.TryParse(segmentIP, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out octetValue))
                        {
                            result = false;
                            break;
                        }

                        if (count == 0)
                        {
                            if (octetValue > 223)
                            {
                                if (autoCorrect)
                                {
                                    segmentIP = "223";
                                    ip = ip.Substring(0, endIP) + segmentIP + ip.Substring(startIP);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else if (octetValue < 1)
                            {
                                if (autoCorrect)
                                {
                                    segmentIP = "1";
                                    ip = ip.Substring(0, endIP) + segmentIP + ip.Substring(startIP);
                                }
                                else
                                {
                                    return false;
                                }
                            }

                            // 127 is replaced by 192 rather than clamped. octetValue still holds
                            // the parsed number, so an octet just clamped to 223 or 1 never
                            // reaches this case.
                            if (octetValue == 127)
                            {
                                if (autoCorrect)
                                {
                                    segmentIP = "192";
                                    ip = ip.Substring(0, endIP) + segmentIP + ip.Substring(startIP);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else if (count == 1)
                        {
                            // The second octet has only an upper bound of 255; no lower bound is
                            // applied.
                            if (octetValue > 255)
                            {
                                if (autoCorrect)
                                {
                                    segmentIP = "255";
                                    ip = ip.Substring(0, endIP) + segmentIP + ip.Substring(startIP);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else if (count == 2)
                        {
                            // The third octet's cap depends on bluetoothEnable: 255 when false and
                            // 254 when true. When it is null neither comparison holds, so no cap
                            // applies.
                            if (autoCorrect)
                            {
                                if (octetValue > 255 && bluetoothEnable == false)
                                {
                                    segmentIP = "255";
                                    ip = ip.Substring(0, endIP) + segmentIP + ip.Substring(startIP);
                                }
                                else if (octetValue > 254 && bluetoothEnable == true)
                                {
                                    segmentIP = "254";
                                    ip = ip.Substring(0, endIP) + segmentIP + ip.Substring(startIP);
                                }
                            }
                            else
                            {
                                if (octetValue > 255 && bluetoothEnable == false)
                                {
                                    return false;
                                }
                                else if (octetValue > 254 && bluetoothEnable == true)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The last octet is all text after the third dot.
                        segmentIP = ip.Substring(endIP);
                        if (segmentIP.Length == 0)
                        {
                            result = false;
                            break;
                        }

                        // Parsed before the zeros are stripped, so "007" gives 7; text after the
                        // last dot may contain a fourth dot, which makes the parse fail.
                        if (!int.TryParse(segmentIP, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out octetValue))
                        {
                            result = false;
                            break;
                        }
                        // A lone 0 trims to empty and is restored to 0, leaving ip unchanged,
                        // while 007 becomes 7.
                        if (segmentIP.StartsWith("0", StringComparison.Ordinal) && segmentIP.Length > 0)
                        {
                            string strippedSegment = segmentIP.TrimStart(c);
                            if (strippedSegment.Length == 0)
                            {
                                strippedSegment = "0";
                            }

                            if (strippedSegment.Length != segmentIP.Length)
                            {
                                ip = ip.Substring(0, endIP) + strippedSegment;
                            }
                        }

                        // The last octet must be 1 to 253, and autoCorrect clamps it to those
                        // ends. Without autoCorrect result becomes false, which ends the method
                        // because this is the final pass.
                        if (octetValue < 1)
                        {
                            if (autoCorrect)
                            {
                                segmentIP = "1";
                                ip = ip.Substring(0, endIP) + segmentIP;
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else if (octetValue > 253)
                        {
                            if (autoCorrect)
                            {
                                segmentIP = "253";
                                ip = ip.Substring(0, endIP) + segmentIP;
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Converts the byte array to hex string.
        /// </summary>
        /// <param name="bBCD">The b BCD.</param>
        /// <returns>Value of type string.</returns>
        public static string ConvertByteArrayToHexString(byte[] bBCD)
        {
            // Null input yields an empty string, and so does an empty array, since the loop never
            // runs.
            if (bBCD == null)
            {
                return string.Empty;
            }

            StringBuilder sbArr = new StringBuilder();
            try
            {
                for (int i = 0; i < bBCD.Length; i++)
                {
                    // Each byte splits into a high nibble by division and a low nibble by
                    // remainder, so 175 gives 10 and 15 and is written AF. Output is two
                    // upper-case characters per byte, high nibble first, with no separators.
                    int iRet = bBCD[i] / 16;
                    char c = IntToHexChar(iRet);
                    char cTmp = IntToHexChar(bBCD[i] - (iRet * 16));
                    sbArr.Append(c.ToString()).Append(cTmp.ToString());
                }
            }
            catch
            {
                // Any failure inside the loop surfaces as a plain Exception whose message is only
                // the word error.
                throw new Exception("error");
            }

            return sbArr.ToString();
        }
        
        /// <summary>
        /// Hex to char.
        /// </summary>
        /// <param name="iInt">The i int.</param>
        /// <returns>Char.</returns>
        private static char IntToHexChar(int iInt)
        {
            char cHex = '\0';
            try
            {
                // Values outside 0 to 15 are mapped to 0, so they print as the character 0 rather
                // than failing.
                if ((iInt > 15) || (iInt < 0))
                {
                    iInt = 0;
                }

                if (iInt >= 0 && iInt <= 9)
                {
                    cHex = iInt.ToString(CultureInfo.InvariantCulture)[0];
                }
                else
                {
                    // Values 10 to 15 map onto A to F by offset from character code 65, so 12
                    // gives 67, which is C.
                    cHex = Convert.ToChar(65 + iInt - 10);
                }
            }
            catch
            {
                throw new Exception("Data Convert error");
            }

            return cHex;
        }
    }
}

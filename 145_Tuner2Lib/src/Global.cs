/*
 * Static helpers for a tuner library that keep no state of their own. They pack and unpack
 * big-endian integers to and from byte arrays, convert between channel numbers and MHz in 5 Hz
 * steps, and render bytes as hex text. They also build readable hex traces of Spt request and
 * response frames, map a sequence manager result to a byte code, and work out the product version
 * and log folder. Callers must allocate the target arrays at the required size, because the array
 * helpers write in place. A few helpers are built on others, such as the log folder path, which
 * calls the version lookup.
 */
using System;
using System.Reflection;

namespace Tuner2Lib
{
    public class Global
    {
        #region Conversions        
        
        /// <summary>
        /// Joins two bytes big-endian, with byte1 as the high byte: 0x12, 0x34 gives 0x1234 = 4660.
        /// The result always lies in 0..65535.
        /// </summary>
        public static long Convert2ByteArraytoLong(byte byte1, byte byte2)
        {
            long retVal = byte1;
            long temp2 = byte2;
            retVal = retVal << 8;
            retVal = retVal + temp2;
            return retVal;
        }
        /// <summary>
        /// Same big-endian join as Convert2ByteArraytoLong, but each step is cast back to short:
        /// 0x01, 0x02 gives 258.
        /// </summary>
        public static short Convert2ByteArraytoUShort(byte byte1, byte byte2)
        {
            short retVal = byte1;
            short temp2 = byte2;
            retVal = (short)(retVal << 8);
            retVal = (short)(retVal + temp2);
            return retVal;
        }

        /// <summary>
        /// Joins four bytes big-endian, with byte1 as the most significant. Because the shifts are
        /// done in long, the result stays in 0..0xFFFFFFFF: 01 02 03 04 gives 0x01020304 =
        /// 16909060.
        /// </summary>
        public static long Convert4ByteArraytoLong(byte byte1, 
                                    byte byte2, 
                                    byte byte3, 
                                    byte byte4)
        {
            long byte1Temp = byte1;
            long byte2Temp = byte2;
            long byte3Temp = byte3;
            long byte4Temp = byte4;
            long retVal = 0;

            byte1Temp = byte1Temp << 24;
            byte2Temp = byte2Temp << 16;
            byte3Temp = byte3Temp << 8;
            retVal = (byte1Temp + byte2Temp + byte3Temp + byte4Temp);

            return retVal;
        }
        /// <summary>
        /// A channel counts 5 Hz steps, so MHz = chan * 5 / 1,000,000. For example, chan 30,000,000
        /// gives 150,000,000 Hz, or 150.0 MHz. The multiply is done in long and only then widened
        /// to double.
        /// </summary>
        public static double ConvertFreqVal(long chan)
        {
            int baseFreq = 5;
            double freq = 0.0;
            freq = chan * baseFreq;
            freq = freq / 1000000; //to convert to MHz
            return freq;
        }      
        // Converts a ulong (a long positve value) to an arry of byte. 
        // Requires the byteArray be dimentated to 2 positions.
        public static void ConverLongtoByteArray(long longVal, 
                                            ref byte[] byteArray)
        {
            long byteHighMask = 0xFF00;
            long byteLowMask = 0x00FF;
            // Only bits 8 to 15 and 0 to 7 survive, and higher bits are dropped: 0x12345 gives
            // {0x23, 0x45}.
            byteArray[0] = (byte)((longVal & byteHighMask) >> 8);
            byteArray[1] = (byte)(longVal & byteLowMask);
        }
        // Converts a ulong (a long positve value) to an arry of byte. 
        // Requires the byteArray be dimentated to no_of_bytes position.
        public static void ConverLongArraytoByteArray(long[] longArray, 
                                            ref byte[] byteArray, 
                                            int longArrayLength)
        {
            long byteHighMask = 0xFF00;
            long byteLowMask = 0x00FF;
            // Each long supplies two bytes at positions 2i and 2i+1, so byteArray must hold at
            // least 2 * longArrayLength bytes, and longArray at least longArrayLength entries.
            for (int i = 0; i < longArrayLength; i++)
            {
                byteArray[2 * i] = (byte)((longArray[i] & byteHighMask) >> 8);
                byteArray[(2 * i) + 1] = (byte)(longArray[i] & byteLowMask);
            }
        }
       // Converts a ulong (a long positve 4 byte) to an arry of byte.
        // to no_of_bytes position.
        public static void ConverLongArrayto4ByteArray(long[] longArray,
                                            ref byte[] byteArray,
                                            int longArrayLength)
        {
            // These literals are positive when stored in a long, so each mask isolates exactly one
            // of the low four bytes.
            long byte1Mask = 0xFF000000;
            long byte2Mask = 0x00FF0000;
            long byte3Mask = 0x0000FF00;
            long byte4Mask = 0x000000FF;
            // Each long supplies four big-endian bytes at 4i to 4i+3. byteArray must therefore
            // hold 4 * longArrayLength bytes, and bits above 32 are dropped.
            for (int i = 0; i < longArrayLength; i++)
            {
                byteArray[4 * i] = (byte)((longArray[i] & byte1Mask) >> 24);
                byteArray[(4 * i) + 1] = (byte)((longArray[i] & byte2Mask) >> 16);
                byteArray[(4 * i) + 2] = (byte)((longArray[i] & byte3Mask) >> 8);
                byteArray[(4 * i) + 3] = (byte)(longArray[i] & byte4Mask);
            }
        }
        // Converts a uint (a unsigned 4 byte) to an arry of byte.
        public static void ConverUintToByteArray(uint uintVal,
                                            ref byte[] byteArray)
        {
            uint byte1Mask = 0xFF000000;
            uint byte2Mask = 0x00FF0000;
            uint byte3Mask = 0x0000FF00;
            uint byte4Mask = 0x000000FF;
            // Big-endian split, so index 0 gets the most significant byte: 0xAABBCCDD gives {AA,
            // BB, CC, DD}.
            byteArray[0] = (byte)((uintVal & byte1Mask) >> 24);
            byteArray[1] = (byte)((uintVal & byte2Mask) >> 16);
            byteArray[2] = (byte)((uintVal & byte3Mask) >> 8);
            byteArray[3] = (byte)(uintVal & byte4Mask);
        }
        /// <summary>
        /// Writes only the low eight bits into byteArray[0] and leaves any other elements
        /// untouched: 0x1FF gives 0xFF.
        /// </summary>
        public static void ConverLongtoByte(long longVal, ref byte[] byteArray)
        {
            long byteLowMask = 0x00FF;            
            byteArray[0] = (byte)(longVal & byteLowMask);
        }
        /// <summary>
        /// Writes the low 16 bits big-endian into indices 0 and 1, so the array needs at least two
        /// elements: 0x1234 gives {0x12, 0x34}.
        /// </summary>
        public static void ConverLongto2Bytes(long longVal, ref byte[] byteArray)
        {
            long byteHighMask = 0xFF00;
            long byteLowMask = 0x00FF;
            byteArray[0] = (byte)((longVal & byteHighMask) >> 8);
            byteArray[1] = (byte)(longVal & byteLowMask);
        }
        /// <summary>
        /// Writes the low 32 bits big-endian into indices 0 to 3. For example, 0x1_0000_0001 gives
        /// {00, 00, 00, 01}.
        /// </summary>
        public static void ConverLongto4Bytes(long longVal, ref byte[] byteArray)
        {
            long byte1Mask = 0xFF000000;
            long byte2Mask = 0x00FF0000;
            long byte3Mask = 0x0000FF00;
            long byte4Mask = 0x000000FF;
            byteArray[0] = (byte)((longVal & byte1Mask) >> 24);
            byteArray[1] = (byte)((longVal & byte2Mask) >> 16);
            byteArray[2] = (byte)((longVal & byte3Mask) >> 8);
            byteArray[3] = (byte)(longVal & byte4Mask);
        }
        /// <summary>
        /// The short is widened to int before masking, so a negative value still yields its
        /// two's-complement bytes: -1 gives {0xFF, 0xFF}.
        /// </summary>
        public static void ConverUShortTo2Bytes(short ushortVal, ref byte[] byteArray)
        {
            ushort byteHighMask = 0xFF00;
            ushort byteLowMask = 0x00FF;
            byteArray[0] = (byte)((ushortVal & byteHighMask) >> 8);
            byteArray[1] = (byte)(ushortVal & byteLowMask);
        }
        /// <summary>
        /// Renders the low 16 bits as two lowercase hex pairs, each followed by a space: 0x0A3F
        /// gives "0a 3f ".
        /// </summary>
        public static string ConvertLongToTwoByteArrayString(long longVal)
        {
            byte[] byteVal = new byte[2];
            ConverLongto2Bytes(longVal, ref byteVal);
            string byteString = null;
            string tempString = null;
            for (int i = 0; i < byteVal.Length; i++)
            {
                tempString = Convert.ToString(byteVal[i], 16);
                // Convert.ToString(..., 16) gives a single digit for values up to 0xF, so a
                // leading zero keeps every pair two characters wide.
                if (byteVal[i] <= 0xF)
                {
                    tempString = tempString.Insert(0, "0");
                }
                tempString += " ";
                byteString += tempString;
            }
            return byteString;
        }
        
        /// <summary>
        /// numberOfBytes counts four-byte groups, not bytes, because each pass reads
        /// sptByteArray[4i..4i+3]. sptByteArray needs 4 * numberOfBytes bytes, and sptLongArray
        /// needs numberOfBytes slots.
        /// </summary>
        public static void ConvertSpt4ByteArrayToLongArray(ref long[] sptLongArray,
                                            ref byte[] sptByteArray,
                                            int numberOfBytes)
        {
            for (int i = 0; i < numberOfBytes; i++)
            {
                sptLongArray[i] = Convert4ByteArraytoLong(
                                                        sptByteArray[i * 4],
                                                        sptByteArray[(i * 4) + 1],
                                                        sptByteArray[(i * 4) + 2],
                                                        sptByteArray[(i * 4) + 3]);
            }
        }
        /// <summary>
        /// Returns a two-character lowercase hex pair with no separator: 0x05 gives "05" and 0xAB
        /// gives "ab".
        /// </summary>
        public static string ConvertByteToByteArrayString(byte byteVal)
        {
            string responseByte = Convert.ToString(byteVal, 16);
            if (byteVal <= 0xF)
            {
                responseByte = responseByte.Insert(0, "0");
            }
            return responseByte;
        }
        #endregion      

        #region Formats

        /// <summary>
        /// Appends to the caller's string through ref and also returns it, so both hold the same
        /// text afterwards. Each byte becomes a lowercase pair plus a space: {0x0A, 0xFF} appended
        /// to "" gives "0a ff ".
        /// </summary>
        public static string FormatByteArray(byte[] byteArray, ref string str)
        {
            for (int i = 0; i < byteArray.Length; i++)
            {
                if (byteArray[i] <= 0xF)
                {
                    str += "0";
                }
                str += Convert.ToString(byteArray[i], 16);
                str += " ";
            }
            return str;
        }
        /// <summary>
        /// This is the inverse of ConvertFreqVal. The product is rounded to the nearest hertz and the
        /// division truncates toward zero, so any remainder below one 5 Hz step is dropped. Example: 150.000007 MHz gives
        /// 150,000,007 / 5 = 30,000,001.
        /// </summary>
        public static long ConvertToChan(double freq)
        {
            long chan = 0;
            long baseFreq = 5;
            // Math.Round with no mode argument rounds exact halves to the nearest even hertz
            // before the integer division into 5 Hz steps.
            chan = (long)Math.Round(freq * 1000000);
            chan = chan / baseFreq;
            return chan;
        }
        /// <summary>
        /// Maps each listed result to a fixed byte code. The codes fall into three bands: 0 to 6,
        /// 64 to 66 and 128 to 134.
        /// </summary>
        public static byte ConvertSequenceManagerResultToByte(Pritatro.Cps.Acp.Communication.SequenceManagerResult result)
        {
            //Default value is 1, for Unknown (error) result

            byte returnValue = 1;
            switch(result)
            {
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.Ok:
                    returnValue = 0;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.Unknow:
                    returnValue = 1;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.BufferOverflow:
                    returnValue = 2;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.InvalidParameter:
                    returnValue = 3;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.Transmiting:
                    returnValue = 4;
                    break; 
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.SequenceNotRegisterInCommunicator:
                    returnValue = 5;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.TimerExpired:
                    returnValue = 6;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.BadStatus:
                    returnValue = 64;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.PoolingTimeExpired:
                    returnValue = 65;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.ScriptPoolingTimeExpired:
                    returnValue = 66;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.BadRequest:
                    returnValue = 128;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.BadOpcode:
                    returnValue = 129;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.BadAction:
                    returnValue = 130;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.ChannelNotSupported:
                    returnValue = 131;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.InvalidData:
                    returnValue = 132;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.EngineeringModeFailure:
                    returnValue = 133;
                    break;
                case Pritatro.Cps.Acp.Communication.SequenceManagerResult.RadioInUseFailure:
                    returnValue = 134;
                    break;
                // Any result not listed here keeps the starting value of 1, the same code that
                // Unknow maps to.
                default:
                    break;
            }
            return returnValue;

        }
        /// <summary>
        /// Zero-pads intVal to a width of maskNo digits for maskNo 1 to 9: 42 with maskNo 4 gives
        /// "0042". Values wider than the mask are not cut. Any other maskNo returns an empty
        /// string.
        /// </summary>
        public static string FormatString(int intVal, int maskNo)
        {
            string formattedDisplay = "";
            switch (maskNo)
            {
                case 1: formattedDisplay = String.Format("{0:D1}", intVal);
                    break;
                case 2: formattedDisplay = String.Format("{0:D2}", intVal);
                    break;
                case 3: formattedDisplay = String.Format("{0:D3}", intVal);
                    break;
                case 4: formattedDisplay = String.Format("{0:D4}", intVal);
                    break;
                case 5: formattedDisplay = String.Format("{0:D5}", intVal);
                    break;
                case 6: formattedDisplay = String.Format("{0:D6}", intVal);
                    break;
                case 7: formattedDisplay = String.Format("{0:D7}", intVal);
                    break;
                case 8: formattedDisplay = String.Format("{0:D8}", intVal);
                    break;
                case 9: formattedDisplay = String.Format("{0:D9}", intVal);
                    break;
                default: break;
            }
            return formattedDisplay;
        }

        #endregion

        #region Spt Protocol

        // Spt Support
        public static string BuildTxData(byte[] opcode,
                                        byte? operation,
                                        byte? type,
                                        byte[] value)
        {

            // Builds an uppercase hex trace with the opcode bytes first, then the optional
            // operation and type bytes, then the value bytes. Each field is followed by a space:
            // opcode {00, 01}, operation 2, no type and value {0A} gives "00 01 02 0A ".
            string txData = null;
            bool patchFix = false;
            System.Text.StringBuilder strTxData = new System.Text.StringBuilder();
            string strSinTxData = null;
            foreach (byte bt in opcode)
            {
                strSinTxData = string.Format("{0:X2}", bt);
                strTxData.Append(strSinTxData);
                strTxData.Append(" ");
            }
            // A null operation or type is simply left out of the trace, rather than written as a
            // placeholder.
            if (operation != null)
            {
                strTxData.Append(string.Format("{0:X2}", operation));
                strTxData.Append(" ");
            }
            if (type != null)
            {
                strTxData.Append(string.Format("{0:X2}", type));
                strTxData.Append(" ");
            }
            // WP3.0 returns different data for single byte channel, this bug is still under analysis.
            if ((operation != 0x03) && (value != null))
            {
                // This block runs when value is non-null and operation is anything but 0x03,
                // including null. The opcode must then have at least two bytes, because opcode[1]
                // is read.
                if ((opcode[0] == 0x00) && (opcode[1] == 0x03))
                {
                    patchFix = true;
                }
                // When the opcode is 00 03 and the operation is 0x50, the empty branch leaves the
                // value bytes out of the trace entirely.
                if ((patchFix == true) && (operation == 0x50))
                {
                }
                else
                {
                    if (operation == 0x50)
                    {
                        // For operation 0x50 on other opcodes, the last three characters are
                        // removed before the value is appended. That is the most recently added
                        // "XX " field: the type if one was given, otherwise the operation.
                        strTxData = strTxData.Remove(strTxData.Length - 3, 3);
                    }
                                        
                    foreach (byte bt in value)
                    {
                        strTxData.Append(string.Format("{0:X2}", bt));
                        strTxData.Append(" ");
                    }
                }
            }
            txData = strTxData.ToString();

            return txData;
        }
        
        // Spt Support
        public static string BuildRxData(byte[] opcode,
                                        int? operation,
                                        int? type,
                                        byte[] value,
                                        byte result)
        {

            // Builds the hex trace of a response. Opcode 00 05 with result 0 gives "80 05  00 ",
            // with two spaces before the result and nothing after it, because opcode[1] is 05.
            string rxData = null;
            System.Text.StringBuilder strRxData = new System.Text.StringBuilder();
            string strSinRxData = null;
            int b = 0;
            byte firstByte = 0x00;
            byte b1 = 0x80;

            foreach (byte bt in opcode)
            {
                // Only the first opcode byte gets its high bit set (OR 0x80). Later opcode bytes
                // are copied as they are.
                if (b == 0)
                {
                    firstByte = (byte)(b1 | bt);
                }
                else
                {
                    firstByte = bt;
                }
                strSinRxData = string.Format("{0:X2}", firstByte);
                strRxData.Append(strSinRxData);
                strRxData.Append(" ");
                b = b + 1;
            }
            strRxData.Append(" ");
            strRxData.Append(string.Format("{0:X2}", result));
            strRxData.Append(" ");

            // The Spt Response messages miss the operation byte if the Response 
            // message has only one byte of information
            if ((opcode[0] != 0x00) || (opcode[1] != 0x16)) // Exception case of RSSI opcode = 0016
            {
                // The operation byte is left out of the response trace only for opcode 00 16.
                // Every other opcode writes it whenever it is non-null.
                if (operation != null)
                {
                    strRxData.Append(string.Format("{0:X2}", operation));
                    strRxData.Append(" ");
                }
            }

            // The Spt Response messages miss the type byte if the Response
            // message
            // 1) has only one byte of information (opcode & result)
            // 2) has one type but the opcode is channel
            // 3) has one type but the opcode is ctg
            // 4) has one type but the opcode is type index

            if (opcode[1] == 0x04 || opcode[1] == 0x05 || opcode[1] == 0x07 || opcode[1] == 0x02)
            {
                // Opcodes whose second byte is 02, 04, 05 or 07 end the trace here, so neither the
                // type nor any value bytes are added for them.
                return strRxData.ToString();
            }
            else
            {
                // As with the operation, opcode 00 16 never shows a type byte.
                if ((opcode[0] != 0x00) || (opcode[1] != 0x16)) //Exception case of RSSI response
                {
                    if (type != null)
                    {
                        strRxData.Append(string.Format("{0:X2}", type));
                        strRxData.Append(" ");
                    }
                }
            }
            if (value != null)
            {
                // Here the separator comes before each value byte, unlike the other fields. Since
                // the previous field already ends in a space, the first value byte is preceded by
                // two spaces.
                foreach (byte bt in value)
                {
                    strSinRxData = string.Format("{0:X2}", bt);
                    strRxData.Append(" ");
                    strRxData.Append(strSinRxData);
                }

            }
            rxData = strRxData.ToString();
            return rxData;
        }

        #endregion

        #region Logs

        /// <summary>
        /// Reads the informational version attribute of the executing assembly. It returns null if
        /// the attribute is absent, empty or unreadable, because any exception is swallowed.
        /// </summary>
        public static string GetProductVersion()
        {
            string Version = null;
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                object[] attributes =
                    assembly.GetCustomAttributes(typeof (
                                                     AssemblyInformationalVersionAttribute
                                                     ), false);
                AssemblyInformationalVersionAttribute
                    InformationalAttribute = null;
                // Only the first matching attribute is used, and inherited attributes are not
                // searched.
                if ((attributes != null) && (attributes.Length > 0))
                {
                    InformationalAttribute
                        =
                        attributes[0] as
                        AssemblyInformationalVersionAttribute;
                    if ((InformationalAttribute != null) &&
                        (InformationalAttribute.InformationalVersion != null)
                        && (InformationalAttribute.InformationalVersion.Length >
                            0))
                    {
                        Version = InformationalAttribute.InformationalVersion;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Callers get null here whenever no version was found.
            return Version;
        }
        //Store log files in different locations depending of the user permissions
        public static string CreateLogFileFolderPath()
        {
            string logFolder = null;
            System.Security.Principal.WindowsIdentity id =
                System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal prin =
                new System.Security.Principal.WindowsPrincipal(id);
            // The path for standard users: <user application data>\ExampleVendor\ApxFamilyTuner\<version>\
            if (prin.IsInRole(System.Security.Principal.WindowsBuiltInRole.User))
            {
                // The Windows User role check picks the per-user roaming application data folder.
                // A null version concatenates as an empty string, which leaves the path ending in
                // the product folder name.
                logFolder = Environment.GetFolderPath(
                    Environment.SpecialFolder.ApplicationData) + "\\ExampleVendor\\ApxFamilyTuner\\" + GetProductVersion();
            }
            //The path for administators: <common application data>\ExampleVendor\ApxFamilyTuner\<version>\
            else
            {
                // Identities outside the User role get the machine-wide common application data
                // folder, under the same subpath.
                logFolder = Environment.GetFolderPath(
                    Environment.SpecialFolder.CommonApplicationData) + "\\ExampleVendor\\ApxFamilyTuner\\" + GetProductVersion();
            }
            return logFolder;
        }
        #endregion

    }
}

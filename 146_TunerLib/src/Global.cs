/*
 * Static helpers for a tuner's byte-level messages. They pack and unpack big-endian integers of
 * one, two and four bytes, convert between channel numbers and MHz frequencies at a 5 Hz step, and
 * render bytes as hex text. BuildTxData and BuildRxData lay out an opcode, optional operation and
 * type bytes, value bytes and, for received messages, a result byte as one space-separated hex
 * line, with per-opcode rules deciding which fields appear. Every method is static and keeps no
 * state; the array-writing methods fill caller-supplied arrays by index without resizing them.
 */
using System;
using System.Collections.Generic;
using Pritatro.Cps.Acp.Communication;
using System.Reflection;
using System.Text;
using System.Resources;

namespace TunerLib
{
    #region Global

    public class Global
    {
        /// <summary>
        /// Operation byte that BuildTxData treats as a read: when the operation equals it, no value
        /// bytes are appended.
        /// </summary>
        private const byte OperationGet = 0x03;
        /// <summary>
        /// Operation byte that makes BuildTxData strip the last hex group written before the value,
        /// and the only operation that lets value bytes follow opcode 00 03.
        /// </summary>
        private const byte OperationUpdate = 0x50;

        #region public method
        /// <summary>
        /// Big-endian: byte1 is the high byte, so 0x12 and 0x34 give 0x1234 (4660), and the result
        /// always lies between 0 and 65535.
        /// </summary>
        public static long Convert2ByteArraytoLong(byte byte1, byte byte2)
        {
            long result = byte1;
            long result2 = byte2;

            result = result << 8;
            result = result + result2;
            return result;
        }

        /// <summary>
        /// Packs like Convert2ByteArraytoLong but into a signed short, so a high byte of 0x80 or
        /// more gives a negative value: 0xFF, 0xFF gives -1 and 0x80, 0x00 gives -32768.
        /// ConverUShortTo2Bytes splits such a value back into the same two bytes.
        /// </summary>
        public static short Convert2ByteArraytoUShort(byte byte1, byte byte2)
        {
            short result = byte1;
            short result2 = byte2;
            result = (short)(result << 8);
            result = (short)(result + result2);
            return result;

        }

        public static long Convert4ByteArraytoLong(byte byte1, byte byte2, byte byte3, byte byte4)
        {
            //in order to avoid overflow, we should convert to long first
             long result = byte1;
             long result2 = byte2;
             long result3 = byte3;
             long  result4  = byte4;
             long finalResult = 0;
            
             result = result << 24;
             result2 = result2 << 16;
             result3 = result3 << 8;
            
             // High byte first, so 0x01 0x02 0x03 0x04 gives 16909060; the sum is in long and
             // stays non-negative up to 4294967295, even with a high byte of 0xFF.
             finalResult = result + result2 + result3 + result4; 
            
            return finalResult;
 
        }

        /// <summary>
        /// Multiplies the channel number by a 5 Hz step and expresses the result in MHz: channel
        /// 30000000 gives 150000000 Hz, then 150.0. ConvertToChan goes the other way.
        /// </summary>
        public static double ConvertFreqVal(long chan)
        {
            int stepSize = 5;
            double freq = 0;

            freq = (double)chan * stepSize;
            freq = freq /1000000; //covert the unit

            return freq;
        }

        /// <summary>
        /// Writes only the low 16 bits, high byte first, into byteArray[0] and [1]. Higher bits are
        /// dropped, so 0x12345 yields 0x23, 0x45. The array must already hold at least two bytes.
        /// </summary>
        public static void ConverLongtoByteArray(long longVal, ref byte[] byteArray)
        {
            long twoByteMask = 0xFF00;
            long oneByteMask = 0x00FF;

            byteArray[0] = (byte)((longVal & twoByteMask)>> 8);
            byteArray[1] = (byte)(longVal & oneByteMask);

        }

        /// <summary>
        /// Writes two bytes per value, high byte first, for the first longArrayLength entries.
        /// Value i lands at 2*i and 2*i+1, so byteArray needs at least 2*longArrayLength bytes, and
        /// bits above 16 are dropped.
        /// </summary>
        public static void ConverLongArraytoByteArray(long[] longArray, ref byte[] byteArray, int longArrayLength)
        {
            long twoByteMask = 0xFF00;
            long oneByteMask = 0x00FF;

            for (int i = 0; i < longArrayLength; i++)
            {
                byteArray[2*i] = (byte)((longArray[i] & twoByteMask) >> 8);
                byteArray[2*i + 1] = (byte)(longArray[i] & oneByteMask);
            }
              
        }

        /// <summary>
        /// Writes four bytes per value, high byte first, so value i lands at 4*i through 4*i+3 and
        /// byteArray needs 4*longArrayLength bytes. Only the low 32 bits survive: 0x0102030405
        /// becomes 02 03 04 05.
        /// </summary>
        public static void ConverLongArrayto4ByteArray(long[] longArray, ref byte[] byteArray, int longArrayLength)
        {
            // 0xFF000000 is a uint literal widened to a positive long, so this mask covers exactly
            // bits 24 to 31.
            long fourByteMask1 = 0xFF000000;
            long fourByteMask2 = 0xFF0000;
            long fourByteMask3 = 0xFF00;
            long fourByteMask4 = 0x00FF;

            for (int i = 0; i < longArrayLength; i++)
            {
                byteArray[4 * i] = (byte)((longArray[i] & fourByteMask1) >> 24);
                byteArray[4 * i + 1] = (byte)((longArray[i] & fourByteMask2) >> 16);
                byteArray[4 * i + 2] = (byte)((longArray[i] & fourByteMask3) >> 8);
                byteArray[4 * i + 3] = (byte)(longArray[i] & fourByteMask4);
            }
            
        }

        /// <summary>
        /// Fills byteArray[0..3] high byte first, so 0x0A0B0C0D gives 0A 0B 0C 0D; the array must
        /// have at least four bytes.
        /// </summary>
        public static void ConverUintToByteArray(uint uintVal, ref byte[] byteArray)
        {
            uint fourByteMask1 = 0xFF000000;
            uint fourByteMask2 = 0xFF0000;
            uint fourByteMask3 = 0xFF00;
            uint fourByteMask4 = 0x00FF;

            byteArray[0] = (byte)((uintVal & fourByteMask1) >> 24);
            byteArray[1] = (byte)((uintVal & fourByteMask2) >> 16);
            byteArray[2] = (byte)((uintVal & fourByteMask3) >> 8);
            byteArray[3] = (byte)(uintVal & fourByteMask4);
        }

        /// <summary>
        /// Keeps only the lowest byte: 0x1234 stores 0x34 in byteArray[0].
        /// </summary>
        public static void ConverLongtoByte(long longVal, ref byte[] byteArray)
        {
            long oneByteMask = 0x00FF;

            byteArray[0] = (byte)(longVal & oneByteMask);

        }
        //translate long into 2 bytes
        public static void ConverLongto2Bytes(long longVal, ref byte[] byteArray)
        {
            long twoByteMask = 0xFF00;
            long oneByteMask = 0x00FF;

            byteArray[0] = (byte)((longVal & twoByteMask) >> 8);
            byteArray[1] = (byte)(longVal & oneByteMask);

        }
        /// <summary>
        /// A negative short is widened with its sign, but masking still isolates the two bytes of
        /// its 16-bit pattern, so -1 gives FF FF and 0x1234 gives 12 34.
        /// </summary>
        public static void ConverUShortTo2Bytes(short ushortVal, ref byte[] byteArray)
        {
            ushort twoByteMask = 0xFF00;
            ushort oneByteMask = 0x00FF;

            byteArray[0] = (byte)((ushortVal & twoByteMask) >> 8);
            byteArray[1] = (byte)(ushortVal & oneByteMask);

        }

        /// <summary>
        /// Renders the low 16 bits as lowercase hex, each byte padded to two digits and followed by
        /// a space, so 0x1A05 gives "1a 05 " with a trailing space.
        /// </summary>
        public static string ConvertLongToTwoByteArrayString(long longVal)
        {
            byte[] byteArray = new byte[2];
            // Call the ConverLongto2Bytes function
            Global.ConverLongto2Bytes(longVal, ref byteArray);

            // Iterate through the byte value. Should be 2 bytes for the channel number
            string stringByteArray = null;
            string tempString = null;
            for (int i = 0; i < byteArray.Length; i++)
            {
                // translate into hex
                tempString = Convert.ToString(byteArray[i], 16);

                // fill the first half byte
                if (byteArray[i] <= 0x0F)
                    tempString = tempString.Insert(0, "0");

                tempString += @" ";

                // put the temporary data into the string
                stringByteArray += tempString;
            }
            return stringByteArray;
        }

        /// <summary>
        /// Each output value comes from four input bytes, high byte first. numberOfBytes therefore
        /// counts the values written to sptLongArray, and sptByteArray needs at least
        /// 4*numberOfBytes bytes.
        /// </summary>
        public static void ConvertSpt4ByteArrayToLongArray(ref long[] sptLongArray, ref byte[] sptByteArray, int numberOfBytes)
        {
            for (int i = 0; i < numberOfBytes; i++)
            {
                sptLongArray[i] = Convert4ByteArraytoLong(sptByteArray[i * 4], sptByteArray[i * 4 + 1], sptByteArray[i * 4 + 2], sptByteArray[i * 4 + 3]);
            }

        }

        /// <summary>
        /// Produces lowercase two-digit hex with no separator: 0x0A gives "0a" and 0xC3 gives "c3".
        /// </summary>
        public static string ConvertByteToByteArrayString(byte byteVal)
        {
            // translate into hex
            string stringByteVal = Convert.ToString(byteVal, 16);

            // fill the first half byte
            if (byteVal <= 0x0F)
                stringByteVal = stringByteVal.Insert(0, "0");

            return stringByteVal;
 
        }

        /// <summary>
        /// Appends to str in place and also returns it, each byte becoming two lowercase hex digits
        /// plus a space. A null str acts as empty because concatenation treats null as "", so
        /// {0x01, 0xAB} gives "01 ab ".
        /// </summary>
        public static string FormatByteArray(byte[] byteArray, ref string str)
        {
                 
            for (int i = 0; i < byteArray.Length; i++)
            {
                if (byteArray[i] <= 0x0F)
                    str = str + "0";
                str = str + Convert.ToString(byteArray[i], 16);
                str = str + " ";
            }

            return str;

        }

        /// <summary>
        /// Inverse of ConvertFreqVal: MHz to Hz, then divided by the 5 Hz step. The Hz value is
        /// rounded to the nearest Hz and the division truncates, so 150.0000072 gives 30000001.
        /// </summary>
        public static long ConvertToChan(double freq)
        {
            long chan = 0;
            long stepSize = 5;

            // Convert from MHz to Hz
            chan = (long)Math.Round(freq * 1000000);

            // Divide by channel step size
            chan = chan / stepSize;

            return chan;

        }   

        /// <summary>
        /// Starts from OperationFailed, so any result not listed falls through default and reports
        /// failure.
        /// </summary>
        public static byte ConvertSequenceManagerResultToByte(SequenceManagerResult result)
        {
            byte returnByte = AcpOperationResultLib.AcpOperationResult.OperationFailed;
            switch (result)
            {
                case SequenceManagerResult.AllOperationsSuccessful:
                    returnByte = AcpOperationResultLib.AcpOperationResult.Success; break;
                case SequenceManagerResult.AcpResultFailed:
                    returnByte = AcpOperationResultLib.AcpOperationResult.OperationFailed; break;
                case SequenceManagerResult.AcpResultNotAllowed:
                    returnByte = AcpOperationResultLib.AcpOperationResult.OperationNotAllowed; break;
                case SequenceManagerResult.AcpResultNotSupported:
                    returnByte = AcpOperationResultLib.AcpOperationResult.OperationNotSupported; break;
                case SequenceManagerResult.AcpResultOutOfRange:
                    returnByte = AcpOperationResultLib.AcpOperationResult.OutOfRange; break;
                case SequenceManagerResult.AcpResultRangeExceeded:
                    returnByte = AcpOperationResultLib.AcpOperationResult.RangeExceeded; break;
                case SequenceManagerResult.AcpResultUnknownFailure:
                    returnByte = AcpOperationResultLib.AcpOperationResult.UnknowFailure; break;

                // these results are passed on with their own code
                case SequenceManagerResult.ConnectionFailed:
                case SequenceManagerResult.ResponseTimeout:
                case SequenceManagerResult.SequenceAborted:
                case SequenceManagerResult.ApxResultSuccess:
                case SequenceManagerResult.ApxResultFailed:
                case SequenceManagerResult.ApxResultInvalidParameter:
                case SequenceManagerResult.ApxResultInvalidValue:
                case SequenceManagerResult.ApxResultNotAllowed:
                case SequenceManagerResult.ApxResultNotSupported:
                case SequenceManagerResult.ApxResultUnknownFailure:
                    returnByte = (byte)result; break;

                default:
                    break;
            }

            return returnByte;
        }

        /// <summary>
        /// Zero-pads intVal to maskNo digits for maskNo 1 to 9: 42 with 4 gives "0042" and -5 with
        /// 3 gives "-005". Longer numbers are not cut, and any other maskNo returns an empty
        /// string.
        /// </summary>
        public static string FormatString(int intVal, int maskNo)
        {
            string stringVal = "";
            switch (maskNo)
            {
                case 1:
                    stringVal = string.Format("{0:D1}", intVal);
                    break;
                case 2:
                    stringVal = string.Format("{0:D2}", intVal);
                    break;
                case 3:
                    stringVal = string.Format("{0:D3}", intVal);
                    break;
                case 4:
                    stringVal = string.Format("{0:D4}", intVal);
                    break;
                case 5:
                    stringVal = string.Format("{0:D5}", intVal);
                    break;
                case 6:
                    stringVal = string.Format("{0:D6}", intVal);
                    break;
                case 7:
                    stringVal = string.Format("{0:D7}", intVal);
                    break;
                case 8:
                    stringVal = string.Format("{0:D8}", intVal);
                    break;
                case 9:
                    stringVal = string.Format("{0:D9}", intVal);
                    break;
                default:
                    break;
            }
            return stringVal;
        }

        /// <summary>
        /// Writes uppercase two-digit hex groups, each followed by a space: the opcode bytes, then
        /// operation and type when not null, then the value bytes unless the operation is
        /// OperationGet. A null operation differs from OperationGet, so the value is still appended
        /// in that case.
        /// </summary>
        public static string BuildTxData(byte[] opcode, byte? operation, byte? type, byte[] value)
        {
            string stringBuild = null;
            bool opBankBdyn = false;
            StringBuilder sb = new StringBuilder();
            string tempString = null;
            //Append opcode to string
            foreach (byte b in opcode)
            {
                tempString = string.Format("{0:X2}", b);
                sb.Append(tempString);
                sb.Append(" ");
            }

            //Append operation to string
            if (operation != null)
            {
                sb.Append(string.Format("{0:X2}", operation));
                sb.Append(" ");
            }

            //Append type to string
            if (type != null)
            {
                sb.Append(string.Format("{0:X2}", type));
                sb.Append(" ");
            }


            //Append value to string if operation on opcode is not GET
            if (operation != OperationGet)
            {
                if (value != null)
                {
                    // Reading opcode[1] here requires at least two opcode bytes whenever value is
                    // non-null and the operation is not Get.
                    if ((opcode[0] == 0) && (opcode[1] == 3))
                    {
                        opBankBdyn = true;
                    }

                    // For opcode 00 03, value bytes are written only when the operation is
                    // OperationUpdate; any other operation, null included, leaves them out.
                    if (!((opBankBdyn == true) && (operation != OperationUpdate)))
                    {
                        if (operation == OperationUpdate)
                        {
                            // Drops the last "XX " group, which is the type byte when one was
                            // given: opcode 00 03, operation 0x50, type 0x01, value 0x0A gives "00
                            // 03 50 0A ". With no type it drops the operation byte itself.
                            sb = sb.Remove(sb.Length - 3, 3);
                        }

                        foreach (byte b in value)
                        {
                            sb.Append(string.Format("{0:X2}", b));
                            sb.Append(" ");
                        }

                    }
                }
            }

            //append the final message
            stringBuild = sb.ToString();
            return stringBuild;


        }

        /// <summary>
        /// Renders a received message as uppercase hex: the opcode with its first byte's top bit
        /// set, an extra space, the result byte, then operation, type and value as the opcode
        /// allows. The opcode must have at least two bytes, since opcode[1] is always read.
        /// </summary>
        public static string BuildRxData(byte[] opcode, int? operation, int? type, byte[] value, byte result)
        {
            string stringBuild = null;
            StringBuilder sb = new StringBuilder();
            string tempString = null;
            int i = 0;
            byte temporaryByte = 0;
            byte opcodeResultMask = 0x80;
            //Append opcode to string
            foreach (byte b in opcode)
            {
                if (i == 0)
                {
                    // ORing with 0x80 sets the top bit of the first opcode byte only, so 00 16 is
                    // shown as "80 16".
                    temporaryByte = (byte)(opcodeResultMask | b);
                }
                else
                    temporaryByte = b;


                tempString = string.Format("{0:X2}", temporaryByte);
                sb.Append(tempString);
                sb.Append(" ");
                i += 1;
            }

            // Together with the space after the last opcode byte, this leaves two spaces before
            // the result, as in "80 04  00 ".
            sb.Append(" ");

            //Append result to string
            sb.Append(string.Format("{0:X2}", result));
            sb.Append(" ");
            //Append operation to string 
            //When it is teh message is changing opcode, 
            //the opration and type does not exist
            if (opcode[0] != 0 || opcode[1] != 0x16)
            {
                if (operation != null)
                {
                    sb.Append(string.Format("{0:X2}", operation));
                    sb.Append(" ");
                }
            }

            //if it is one of the notification messages, then the followed
            //field is value, rather than type+value, so exit the method
            if (opcode[1] == 4 || opcode[1] == 5 || opcode[1] == 7 || opcode[1] == 2)
            {
                return sb.ToString();

            }


            //Append type to string

            //bank opcode + 22, the corresponding response message
            if (opcode[0] != 0 || opcode[1] != 0x16)
            {
                if (type != null)
                {
                    sb.Append(string.Format("{0:X2}", type));
                    sb.Append(" ");
                }
            }

            //Append value to string whatever the result is,
            //since for UDB opcode the value may exist even the result is not success
            if (value != null)
            {
                // Each value byte is preceded rather than followed by a space. After the type's
                // trailing space the first value byte therefore has two spaces before it, and the
                // line ends without a trailing space.
                foreach (byte b in value)
                {
                    tempString = string.Format("{0:X2}", b);
                    sb.Append(" ");
                    sb.Append(tempString);
                }
            }
            //append the final message
            stringBuild = sb.ToString();
            return stringBuild;
        }

        /// <summary>
        /// Returns the executing assembly's informational version, or null when the attribute is
        /// missing, its text is empty, or reading it throws; the catch swallows every exception, so
        /// callers only ever see null.
        /// </summary>
        public static string GetProductVersion()
        {
            string version = null;
            try
            {
                Assembly excutingAssembly = Assembly.GetExecutingAssembly();
                object[] info;
                info = excutingAssembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
                AssemblyInformationalVersionAttribute aInfoVersion = null;
                if (info != null && info.Length > 0)
                {
                    aInfoVersion = info[0] as AssemblyInformationalVersionAttribute;
                    if (aInfoVersion != null && aInfoVersion.InformationalVersion != null && aInfoVersion.InformationalVersion.Length > 0)
                    {
                        version = aInfoVersion.InformationalVersion;
                    }
                }
            }
            catch(Exception)
            {
            }

            return version;
        }

        /// <summary>
        /// Joins the common application data folder, a fixed subfolder and the product version with
        /// backslashes. When the version is null, the path ends in a backslash after the subfolder.
        /// </summary>
        public static string CreateLogFileFolderPath()
        {
            string filePath = null;
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pritatro\\ApxFamilyTuner\\" + GetProductVersion();
            return filePath;
        }


        #endregion
    }
    #endregion
}

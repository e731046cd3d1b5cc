/*
 * Shared helpers for the PCR voice-announcement code: duration limits, a table-driven CRC-32,
 * marshalling of sequential-layout objects to and from byte arrays, UTF-8 name conversion and a
 * byte comparison. The static constructor fills the CRC table once, before any method runs.
 * MvaFile uses the CRC and marshalling helpers for its header and data. The duration checks in
 * VAMvaFile rest on CalculateMvaFilesDurantion.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Pritatro.Common;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    public static class Utilities
    {
        /// <summary>
        /// Durations are in milliseconds, the unit that CalculateMvaFilesDurantion returns.
        /// </summary>
        public const int SING_VA_DURATION = 20000;      //20s
        public const int TOTAL_VA_DURATION = 500000;    //500s

        /// <summary>
        /// Bytes per millisecond: 8000 bytes per second of 8-bit mono 8 kHz audio.
        /// </summary>
        private const int DurationRateForMono_8K_8Bits = 8;     //8000 bytes per s

        static private UInt32[] crc32Table;

        /// <summary>
        /// Fills the lookup table for the reflected CRC-32 with polynomial 0xEDB88320; entry i is
        /// the result of eight shift steps starting from the byte value i.
        /// </summary>
        static Utilities()
        {
            UInt32 crc;
            crc32Table = new UInt32[256];
            for (int i = 0; i < 256; ++i)
            {
                crc = (UInt32)i;
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x00000001) > 0)
                    {
                        crc = 0xEDB88320 ^ (crc >> 1);
                    }
                    else
                    {
                        crc = crc >> 1;
                    }
                }
                crc32Table[i] = crc;
            }
        }

        /// <summary>
        /// Treats all buffers as one continuous byte sequence, so CalculateCRC32(a, b) equals the
        /// CRC of a followed by b. The register starts at all ones and is inverted at the end, so
        /// passing no buffers gives 0.
        /// </summary>
        static public UInt32 CalculateCRC32(params byte[][] bufferArray)
        {
            UInt32 crc = UInt32.MaxValue;
            foreach (byte[] buffer in bufferArray)
            {
                for (int i = 0; i < buffer.Length; i++)
                {
                    // One table lookup per byte: the low byte of crc XOR the input byte selects
                    // the entry, which is XORed with crc shifted right by 8.
                    crc = crc32Table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
                }
            }
            return crc ^ UInt32.MaxValue;
        }

        /// <summary>
        /// Copies the first Marshal.SizeOf(objectType) bytes into unmanaged memory and marshals
        /// them into a new object. Extra bytes are ignored, and null or too-short input returns
        /// null.
        /// </summary>
        static public object Deserialize(byte[] rawData, Type objectType)
        {
            int objectSize = Marshal.SizeOf(objectType);
            if (rawData == null || rawData.Length < objectSize)
                return null;

            IntPtr buff = IntPtr.Zero;
            try
            {
                buff = Marshal.AllocHGlobal(objectSize);
                Marshal.Copy(rawData, 0, buff, objectSize);
                object retobj = Marshal.PtrToStructure(buff, objectType);

                return retobj;
            }
            catch (OutOfMemoryException)
            {
                throw;
            }
            finally
            {
                // FreeHGlobal does nothing for IntPtr.Zero, so this also covers the case where
                // AllocHGlobal threw.
                Marshal.FreeHGlobal(buff);
            }
        }


        /// <summary>
        /// Marshals obj into unmanaged memory and copies out exactly Marshal.SizeOf(obj) bytes in
        /// the type's declared layout.
        /// </summary>
        public static byte[] Serialize(Object obj)
        {
            Int32 objectSize = Marshal.SizeOf(obj);
            IntPtr buff = IntPtr.Zero;
            try
            {

                buff = Marshal.AllocHGlobal(objectSize);
                // false because the buffer is freshly allocated, so there is no earlier structure
                // in it to free.
                Marshal.StructureToPtr(obj, buff, false);

                byte[] rawData = new byte[objectSize];
                Marshal.Copy(buff, rawData, 0, objectSize);

                return rawData;
            }
            catch (OutOfMemoryException)
            {
                throw;
            }
            finally
            {
                Marshal.FreeHGlobal(buff);
            }
        }

        /// <summary>
        /// Same conversion as FileNameType.UTF8: a null or empty name gives null, and null bytes
        /// give string.Empty.
        /// </summary>
        public static byte[] DecodeFileName(string fileName)
        {
            try
            {
                return string.IsNullOrEmpty(fileName) ? null : Encoding.UTF8.GetBytes(fileName);
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        public static string EncodeFileName(byte[] fileNameBytes)
        {
            try
            {
                return fileNameBytes == null ? string.Empty : Encoding.UTF8.GetString(fileNameBytes);
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        /// <summary>
        /// Estimates total play time in milliseconds from file sizes: the overhead of every file is
        /// removed and the rest is divided by 8 bytes per millisecond. A total size of zero or less
        /// gives 0.
        /// </summary>
        public static int CalculateMvaFilesDurantion(long totalFilesSize, int numOfFiles)
        {
            if (totalFilesSize <= 0)
            {
                return 0;
            }

            // Overhead per file is the header, the 6-byte start marker and 8 bytes for the two
            // CRCs.
            long fileOverhead = Marshal.SizeOf(typeof(MvaHeader)) + MvaFile.StartDataLength + 8;
            long duration = totalFilesSize - numOfFiles * fileOverhead;
            // Example: one file whose size is the overhead plus 160000 gives 20000 ms, exactly
            // SING_VA_DURATION; integer division drops any remainder below 8 bytes.
            return (int)(duration / DurationRateForMono_8K_8Bits);
        }

        public static bool CompareBytes(byte[] left, byte[] right)
        {
            // The same reference, including both being null, counts as equal.
            if (left == right)
            {
                return true;
            }

            if (left == null || right == null)
            {
                return false;
            }

            if (left.Length != right.Length)
            {
                return false;
            }

            for (int i = 0; i< left.Length; i++)
            {
                if(left[i]!=right[i])
                {
                    return false;
                }
            }
            return true;
          
        }

    }
}

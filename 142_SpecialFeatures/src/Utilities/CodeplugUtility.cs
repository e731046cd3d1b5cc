/*
 * Walks each partition image as a chain of records, each headed by three big-endian 16-bit values
 * (type, a count, and the number of bytes that follow). It adds up the full size of every record
 * whose type was asked for. IshTypeLengths drives the scan and GetTwoByteVal decodes each header
 * field.
 */
using BL.Compile.Core.Ish.Collections;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;

namespace SpecialFeatures.Utilities
{
    class CodeplugUtility
    {

        /// <summary>
        /// returns the total record length of each requested ish type
        /// </summary>
        public static Dictionary<ushort, long> IshTypeLengths(PartitionCollection partitions, List<ushort> ishTypes)
        {
            // Totals add up across all partitions. A requested type gets a key only when at least
            // one record of it is found, so a type with no records is missing from the result
            // rather than zero.
            Dictionary<ushort, long> typeLengths = new Dictionary<ushort, long>();
            foreach (var partition in partitions)
            {
                var buffer = partition.Image.GetBuffer();
                if (buffer != null && buffer.GetLength(0) > 0)
                {
                    // The copy stops at Image.Length, so any bytes the returned buffer holds past
                    // that length are never scanned as records.
                    byte[] imageData = new byte[partition.Image.Length];
                    Array.Copy(buffer, imageData, partition.Image.Length);

                    int imageSize = imageData.GetLength(0);
                    UInt32 index = 0;

                    while (index < imageSize)
                    {
                        try
                        {
                            Int64 IshRecordLength = 0;

                            UInt16 ishType = GetTwoByteVal(imageData, index);
                            index += 2;
                            IshRecordLength += 2;
                            /* ColocCnt */
                            UInt16 ColocCnt = GetTwoByteVal(imageData, index);
                            index += 2;
                            IshRecordLength += 2;

                            UInt16 iAddrUsedAfter = GetTwoByteVal(imageData, index);
                            index += 2;
                            IshRecordLength += 2;

                            // Example: header bytes 00 05 00 01 00 0A give type 5 and 10 following
                            // bytes. The record counts as 16 bytes, and the next header starts 16
                            // bytes further on.
                            IshRecordLength += iAddrUsedAfter;

                            if (ishTypes.Contains(ishType))
                            {
                                if (!typeLengths.ContainsKey(ishType))
                                {
                                    typeLengths[ishType] = IshRecordLength;
                                }
                                else
                                {
                                    typeLengths[ishType] += IshRecordLength;
                                }
                            }


                            index += iAddrUsedAfter;
                        }
                        catch (IndexOutOfRangeException)
                        {
                            break;
                        }
                    }
                }
            }
            return typeLengths;
        }

        private static UInt16 GetTwoByteVal(byte[] data, UInt32 index)
        {
            UInt16 val = 0;

            // When fewer than two bytes remain from index, this returns 0 instead of reading past
            // the end, so a header cut short by the end of the image reads as zeros.
            if (data.GetLength(0) > index + 1)
            {
                val = data[index];
                val <<= 8;
                val |= data[index + 1];
            }

            return val;
        }


    }
}

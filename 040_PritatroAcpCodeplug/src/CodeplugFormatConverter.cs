/*
 * Converts in both directions between an IshItemCollection and per-partition byte images, with one
 * MemoryStream for each partition. Each item is stored as a big-endian 6-byte header (type, ID,
 * data length) followed by its data bytes. Partition numbers 208, 210 and 212 map to image keys 0,
 * 1 and 2, and back again. Writing first sums each partition's size to preallocate its stream.
 * Reading walks each stream record by record through a shared two-byte buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pritatro.Common.Communication.CommonUtil;

namespace Pritatro.Acp.Codeplug
{
    public class CodeplugFormatConverter
    {
        /// <summary>
        /// Bytes before each item's data: two each for type, ID and length.
        /// </summary>
        private const int IshItemHeaderSize = 6;
        /// <summary>
        /// Scratch space for one big-endian UInt16, reused by both conversions, so calls on one
        /// instance must not overlap.
        /// </summary>
        private byte[] buffer;

        public CodeplugFormatConverter()
        {
            this.buffer = new byte[2];
        }

        /// <summary>
        /// Returns streams left positioned at their end. Within each partition, items keep the
        /// collection's enumeration order.
        /// </summary>
        public Dictionary<int, MemoryStream> Convert(IshItemCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            Dictionary<int, int> partitionSizes = this.GetPartitionSizes(collection);
            Dictionary<int, MemoryStream> partitionCodeplug = new Dictionary<int, MemoryStream>();
            MemoryStream stream;
            byte index = 0;
            foreach (KeyValuePair<IshHeader, IshItem> pair in collection)
            {
                // Find partition file to which code plug item belongs to
                if (pair.Key.PartitionNumber == 208)
                {
                    index = 0;
                }
                else if (pair.Key.PartitionNumber == 210)
                {
                    index = 1;
                }
                else if (pair.Key.PartitionNumber == 212)
                {
                    index = 2;
                }
                // If codeplug partition not found in partition codeplug then create new table
                if (!partitionCodeplug.TryGetValue(index, out stream))
                {
                    // Capacity comes from GetPartitionSizes and is only an initial size, so the
                    // stream still grows if more is written.
                    stream = new MemoryStream(partitionSizes[pair.Key.PartitionNumber]);
                    partitionCodeplug.Add(index, stream);
                }
                // Write the ISH item to the corresponding data table
                this.buffer[0] = (byte)(pair.Key.IshType >> 8);
                this.buffer[1] = (byte)(pair.Key.IshType);
                stream.Write(this.buffer, 0, 2);
                this.buffer[0] = (byte)(pair.Key.IshID >> 8);
                this.buffer[1] = (byte)(pair.Key.IshID);
                stream.Write(this.buffer, 0, 2);
                // Only the low 16 bits of the data length fit in the header, though all data bytes
                // are written after it.
                this.buffer[0] = (byte)((UInt16)pair.Value.Data.Length >> 8);
                this.buffer[1] = (byte)((UInt16)pair.Value.Data.Length);
                stream.Write(this.buffer, 0, 2);
                stream.Write(pair.Value.Data, 0, pair.Value.Data.Length);
            }
            return partitionCodeplug;
        }

        /// <summary>
        /// Reads from each stream's current Position, so streams produced by the other Convert must
        /// be rewound to 0 first or no items come back.
        /// </summary>
        public IshItemCollection Convert(Dictionary<int, MemoryStream> codeplug)
        {
            if (codeplug == null)
            {
                throw new ArgumentNullException("table");
            }

            IshItemCollection collection = new IshItemCollection();
            IshHeader ishHeader;
            IshItem ishItem;
            ushort ishType;
            ushort ishID;
            ushort ishLength;
            byte partitionNumber = 0;
            byte[] tmpData;
            // For each codeplug partition
            foreach (KeyValuePair<int, MemoryStream> pair in codeplug)
            {
                while (pair.Value.Position < pair.Value.Length)
                {
                    ishType = this.ReadUInt16FromStream(pair.Value);
                    ishID = this.ReadUInt16FromStream(pair.Value);
                    ishLength = this.ReadUInt16FromStream(pair.Value);
                    tmpData = new byte[ishLength];
                    pair.Value.Read(tmpData, 0, tmpData.Length);

                    if (pair.Key == 0)
                    {
                        partitionNumber = 208;
                    }
                    else if (pair.Key == 1)
                    {
                        partitionNumber = 210;
                    }
                    else if (pair.Key == 2)
                    {
                        partitionNumber = 212;
                    }
                    
                    ishHeader = new IshHeader(partitionNumber, ishType, ishID);
                    // Every item read back is marked as a successful result.
                    ishItem = new IshItem(tmpData.Length, tmpData, SequenceManagerResult.Success);
                    collection.Add(ishHeader, ishItem);
                }
                if (pair.Value.Position != pair.Value.Length)
                {
                    throw new IOException("Invalid image");
                }
            }
            return collection;
        }

        /// <summary>
        /// Throws IOException when fewer than two bytes remain, which catches a truncated header.
        /// On a little-endian machine, bytes 0x01, 0x02 yield 258, because the reverse turns
        /// big-endian stream order into the order BitConverter reads.
        /// </summary>
        private ushort ReadUInt16FromStream(MemoryStream stream)
        {
            if (stream.Read(this.buffer, 0, 2) != 2)
            {
                throw new IOException("End of stream reached");
            }
            Array.Reverse(this.buffer, 0, 2);
            return BitConverter.ToUInt16(this.buffer, 0);
        }

        /// <summary>
        /// Keys are raw partition numbers, not the 0 to 2 image indexes. Two items of 10 and 4 data
        /// bytes in one partition give (6+10)+(6+4)=26.
        /// </summary>
        private Dictionary<int, int> GetPartitionSizes(IshItemCollection collection)
        {
            Dictionary<int, int> partitionSizes = new Dictionary<int, int>();
            int size;
            foreach (KeyValuePair<IshHeader, IshItem> pair in collection)
            {
                // If partition number is not present in the partition sizes
                if (!partitionSizes.TryGetValue(pair.Key.PartitionNumber, out size))
                {
                    partitionSizes.Add(pair.Key.PartitionNumber, IshItemHeaderSize + pair.Value.Data.Length);
                }
                else
                {
                    // TryGetValue has already loaded the stored total into size, so adding to it
                    // and writing it back accumulates the partition's running sum.
                    size += IshItemHeaderSize + pair.Value.Data.Length;
                    partitionSizes[pair.Key.PartitionNumber] = size;
                }
            }
            return partitionSizes;
        }
    }
}

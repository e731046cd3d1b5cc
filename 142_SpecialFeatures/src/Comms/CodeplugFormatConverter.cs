using System;
using System.Collections.Generic;
using System.IO;
using Pritatro.Common.Communication.CommonUtil;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// Maps partitions 208, 210 and 212 to stream keys 0, 1 and 2 and back. Each record is a
    /// big-endian 16-bit type, id and data length, followed by the data bytes.
    /// </summary>
    public class CodeplugFormatConverter
    {
        /// <summary>
        /// Three 16-bit fields make 6 bytes, so a record with 10 data bytes occupies 16.
        /// </summary>
        private const int IshItemHeaderSize = sizeof(ushort) * 3;
        /// <summary>
        /// A two-byte scratch buffer is shared by writes and reads, so one instance must not
        /// convert on several threads at once.
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeplugFormatConverter"/> class.
        /// </summary>
        public CodeplugFormatConverter()
        {
            this.buffer = new byte[sizeof(ushort)];
        }

        /// <summary>
        /// Converts the IshItemCollection into a codeplug which is easier to use by
        /// providing a Dictionary of memory streams (until memory streams for programming
        /// purposes)
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        internal Dictionary<int, MemoryStream> Convert(IshItemCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            Dictionary<int, int> partitionSizes = GetPartitionSizes(collection);
            Dictionary<int, MemoryStream> outputTable = new Dictionary<int, MemoryStream>();

            MemoryStream stream;
            const int FLIPERPARTITION_NUMBER = 208;
            const int ZONE_CHANNELS_ZERO_PARTITION_NUMBER = 210;
            const int ZONE_CHANNELS_ONE_PARTITION_NUMBER = 212;
            byte storedPartitionNumber = 0;
            // A partition other than the three listed keeps the stream key of the previous record,
            // which starts at 0.
            foreach (KeyValuePair<IshHeader, IshItem> pair in collection)
            {

                if (pair.Key.PartitionNumber == FLIPERPARTITION_NUMBER)
                {
                    storedPartitionNumber = 0x00;
                }
                else if (pair.Key.PartitionNumber == ZONE_CHANNELS_ZERO_PARTITION_NUMBER)
                {
                    storedPartitionNumber = 0x01;
                }
                else if (pair.Key.PartitionNumber == ZONE_CHANNELS_ONE_PARTITION_NUMBER)
                {
                    storedPartitionNumber = 0x02;
                }

                if (!outputTable.TryGetValue(storedPartitionNumber, out stream))
                {
                    // The capacity only presizes the stream, which still grows if more bytes
                    // arrive. Sizes are keyed by the radio partition number, not the stream key.
                    stream = new MemoryStream(partitionSizes[pair.Key.PartitionNumber]);
                    outputTable.Add(storedPartitionNumber, stream);
                }

                // Write type, ID, few other things and the data itself
                this.buffer[0] = (byte)(pair.Key.IshType >> 8);
                // The low byte goes second, so a type of 0x1234 is written as 0x12 then 0x34.
                this.buffer[1] = (byte)(pair.Key.IshType);
                stream.Write(this.buffer, 0, sizeof(Int16));
                this.buffer[0] = (byte)(pair.Key.IshID >> 8);
                this.buffer[1] = (byte)(pair.Key.IshID);
                stream.Write(this.buffer, 0, sizeof(Int16));
                // The length field holds 16 bits, so only lengths up to 65535 fit.
                this.buffer[0] = (byte)((UInt16)pair.Value.Data.Length >> 8);
                this.buffer[1] = (byte)(UInt16)pair.Value.Data.Length;
                stream.Write(this.buffer, 0, sizeof(Int16));
                stream.Write(pair.Value.Data, 0, pair.Value.Data.Length);
            }

            return outputTable;
        }

        /// <summary>
        /// The reverse operation from the Convert-method. See Convert.
        /// </summary>
        /// <param name="codeplug">The dictionary of memory streams to convert.</param>
        /// <returns>A new IshItemCollection.</returns>
        internal IshItemCollection Convert(Dictionary<int, MemoryStream> codeplug)
        {
            if (codeplug == null)
            {
                throw new ArgumentNullException("table");
            }

            IshItemCollection collection = new IshItemCollection();
            IshHeader header;
            IshItem data;
            ushort type;
            ushort Id;
            byte partitionNumber = 0;
            byte[] payload;

            foreach (KeyValuePair<int, MemoryStream> pair in codeplug)
            {
                // Loop the table until the end of the stream (of the given object handle)                 
                while (pair.Value.Position < pair.Value.Length)
                {
                    type = this.ReadUInt16FromStream(pair.Value);
                    Id = this.ReadUInt16FromStream(pair.Value);
                    payload = new byte[this.ReadUInt16FromStream(pair.Value)];
                    pair.Value.Read(payload, 0, payload.Length);

                    // A stream key other than 0, 1 or 2 reuses the partition number of the
                    // previous key, or 0 before any match.
                    if (pair.Key == 0x00)
                    {
                        partitionNumber = 208;
                    }
                    else if (pair.Key == 0x01)
                    {
                        partitionNumber = 210;
                    }
                    else if (pair.Key == 0x02)
                    {
                        partitionNumber = 212;
                    }
                    // The partition number MUST be set for us to be able to match the data with the correct structure in 
                    // Astro radios
                    header = new IshHeader(partitionNumber, type, Id);

                    data = new IshItem(payload.Length, payload, SequenceManagerResult.No);
                    collection.Add(header, data);
                }

                // Make sure we are at the end of the stream 
                if (pair.Value.Position != pair.Value.Length)
                {
                    throw new IOException("Invalid image");
                }
            }

            return collection;
        }

        /// <summary>
        /// BitConverter uses the machine's byte order, which is little-endian on x86 and x64, so
        /// the two bytes are reversed to read the big-endian value. Throws IOException if fewer
        /// than two bytes remain.
        /// </summary>
        private ushort ReadUInt16FromStream(MemoryStream stream)
        {
            if (stream.Read(this.buffer, 0, sizeof(Int16)) != sizeof(Int16))
            {
                throw new IOException("End of stream reached");
            }

            Array.Reverse(this.buffer, 0, sizeof(Int16));
            return BitConverter.ToUInt16(this.buffer, 0);
        }

        /// <summary>
        /// Returns a hash table with sizes of the different partitions (keyed by the partition
        /// number). This is to make it possible to give exact size to the MemoryStream
        /// The size is defined by the actual data size + the size of the three ushort fields
        /// </summary>
        /// <param name="collection">The collection - codeplug.</param>
        /// <returns>Hash with partition sizes, keyed by partition number</returns>
        private Dictionary<int, int> GetPartitionSizes(IshItemCollection collection)
        {
            // Per partition, the header and data bytes are summed: records with 4 and 10 data
            // bytes give 10 + 16 = 26.
            Dictionary<int, int> output = new Dictionary<int, int>();

            int storedValue;
            foreach (KeyValuePair<IshHeader, IshItem> pair in collection)
            {
                if (!output.TryGetValue(pair.Key.PartitionNumber, out storedValue))
                {
                    output.Add(pair.Key.PartitionNumber, IshItemHeaderSize + pair.Value.Data.Length);
                }
                else
                {
                    storedValue += IshItemHeaderSize + pair.Value.Data.Length;
                    output[pair.Key.PartitionNumber] = storedValue;
                }
            }

            return output;
        }
    }
}
